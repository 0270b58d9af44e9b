/*
 * Writes this filter element to XML and reads it back, carrying S, T and UUID attributes, a set of
 * optional naming and documentation children, and an N positive-integer child. ToXml goes through
 * ToXmlIndent, which writes the start tag, the attributes and then each non-null child in a fixed
 * order. FromXml wraps the string in a scanner and calls FromXmlScan. FromXmlScan reads the
 * attributes in any order, then the children in that same fixed order, through ScanChildBegin and
 * ScanChildEnd. All reading goes through MatchAt and CharAt, which look at raw UTF-16 units in the
 * scanner's buffer at its nPos.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_ONE_EVERY_N_FILTER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SECURITY_EVENT_ONE_EVERY_N_FILTER : ARIdentifiable
    {
        /// <summary>
        /// Null leaves the SHORT-NAME-FRAGMENTS child out of the output; when present it is written
        /// second, right after SHORT-NAME.
        /// </summary>
        protected SECURITY_EVENT_ONE_EVERY_N_FILTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Null leaves the N child out; when present it is written last and must also come last in
        /// parsed input.
        /// </summary>
        protected POSITIVE_INTEGER m_N;

        public SECURITY_EVENT_ONE_EVERY_N_FILTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public POSITIVE_INTEGER N
        {
            get
            {
                return m_N;
            }
            set
            {
                m_N = value;
            }
        }

        /// <summary>
        /// Writes the whole element and then a CRLF after its end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlIndent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlIndent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates only the start tag and its attributes; the children are not in this sum.
            // Example: sTag "FILTER" (6 chars), S and T null, UUID 36 chars gives
            // 5+6+5+5+8+288+33+12 = 362.
            int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 33 + 12;
            sbXml.EnsureCapacity((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own type.
            if (sType != "SECURITY-EVENT-ONE-EVERY-N-FILTER")
            {
                sbXml.Append(" xsi:type=\"SECURITY-EVENT-ONE-EVERY-N-FILTER\"");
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
            // The start tag is always closed with '>' and a CRLF, so the output is never
            // self-closing, even when there are no children.
            sbXml.Append('>', '\r', '\n');
            // The children are written in the order FromXmlScan expects them. The parser checks
            // each name once, in sequence, so changing this order would stop the output from
            // reading back.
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
            if (m_N != null)
            {
                m_N.ToXml(sbXml, "N", "POSITIVE-INTEGER");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The end-tag flag from FromXmlScan is discarded here, so no closing tag is checked for
        /// the root element.
        /// </summary>
        public static SECURITY_EVENT_ONE_EVERY_N_FILTER FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SECURITY-EVENT-ONE-EVERY-N-FILTER", false))
            {
                return FromXmlScan(s, out var _);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name. bScanEndTag comes back false
        /// when the element closed with no content, telling the caller not to look for an end tag.
        /// </summary>
        internal static SECURITY_EVENT_ONE_EVERY_N_FILTER FromXmlScan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SECURITY_EVENT_ONE_EVERY_N_FILTER oFilter = new SECURITY_EVENT_ONE_EVERY_N_FILTER();
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Each pass skips whitespace, then tries S=, T= and UUID=. The loop stops at '>' or
            // '/>'; any other attribute is passed to SkipAttribute.
            while (true)
            {
                s.ScanSkip();
                // Five units cover "UUID=", the longest prefix compared below, so MatchAt stays
                // inside the ensured range.
                s.EnsureCapacity(5);
                s.sXmlNameScanning = "S";
                // The '=' must follow the name directly; "S =" does not match here.
                if (MatchAt(s, 0u, "S="))
                {
                    s.nPos += 2u;
                    // A second S attribute throws instead of overwriting the first; T and UUID
                    // work the same way.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.XmlAttrScanDuplicate, "S", s.FileName);
                    }
                    oFilter.m_S = s.ScanAttributeValue();
                    bHasS = true;
                    continue;
                }
                s.sXmlNameScanning = "T";
                if (MatchAt(s, 0u, "T="))
                {
                    s.nPos += 2u;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.XmlAttrScanDuplicate, "T", s.FileName);
                    }
                    oFilter.m_T = s.ScanAttributeValue();
                    bHasT = true;
                    continue;
                }
                s.sXmlNameScanning = "UUID";
                if (MatchAt(s, 0u, "UUID="))
                {
                    s.nPos += 5u;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.XmlAttrScanDuplicate, "UUID", s.FileName);
                    }
                    oFilter.m_UUID = s.ScanAttributeValue();
                    bHasUUID = true;
                    continue;
                }
                if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.sXmlNameScanning = null;
            bScanEndTag = true;
            // A plain '>' opens the content; otherwise ScanTagClose decides whether there is
            // content to read.
            if (CharAt(s, 0u) == '>')
            {
                s.nPos++;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }
            // With no content, only the attributes are filled in and the child scan is skipped.
            if (!bScanEndTag)
            {
                s.ScanSkip();
                return oFilter;
            }
            bool bChildEnd;
            // SHORT-NAME is the only child that must be present; a missing one throws
            // XmlAttrScanMust.
            if (ScanChildBegin(s, "SHORT-NAME"))
            {
                oFilter.m_SHORT_NAME = IDENTIFIER.FromXmlScan(s, out bChildEnd);
                // bChildEnd false means the child had no end tag to consume.
                if (bChildEnd)
                {
                    ScanChildEnd(s, "SHORT-NAME");
                }
            }
            else
            {
                throw new XmlScanException(Error.XmlAttrScanMust, "SHORT-NAME", s.FileName);
            }
            // ScanChildBegin increments nScopeDepth on every call, whether or not it matched, so
            // each call is followed by a decrement to keep the depth balanced.
            s.nScopeDepth--;
            if (ScanChildBegin(s, "SHORT-NAME-FRAGMENTS"))
            {
                oFilter.m_SHORT_NAME_FRAGMENTS = SECURITY_EVENT_ONE_EVERY_N_FILTERSHORT_NAME_FRAGMENTS.FromXmlScan(s, out bChildEnd);
                if (bChildEnd)
                {
                    ScanChildEnd(s, "SHORT-NAME-FRAGMENTS");
                }
            }
            s.nScopeDepth--;
            if (ScanChildBegin(s, "LONG-NAME"))
            {
                oFilter.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlScan(s, out bChildEnd);
                if (bChildEnd)
                {
                    ScanChildEnd(s, "LONG-NAME");
                }
            }
            s.nScopeDepth--;
            if (ScanChildBegin(s, "DESC"))
            {
                oFilter.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScan(s, out bChildEnd);
                if (bChildEnd)
                {
                    ScanChildEnd(s, "DESC");
                }
            }
            s.nScopeDepth--;
            if (ScanChildBegin(s, "CATEGORY"))
            {
                oFilter.m_CATEGORY = CATEGORY_STRING.FromXmlScan(s, out bChildEnd);
                if (bChildEnd)
                {
                    ScanChildEnd(s, "CATEGORY");
                }
            }
            s.nScopeDepth--;
            if (ScanChildBegin(s, "ADMIN-DATA"))
            {
                oFilter.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlScan(s, out bChildEnd);
                if (bChildEnd)
                {
                    ScanChildEnd(s, "ADMIN-DATA");
                }
            }
            s.nScopeDepth--;
            if (ScanChildBegin(s, "INTRODUCTION"))
            {
                oFilter.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlScan(s, out bChildEnd);
                if (bChildEnd)
                {
                    ScanChildEnd(s, "INTRODUCTION");
                }
            }
            s.nScopeDepth--;
            if (ScanChildBegin(s, "ANNOTATIONS"))
            {
                oFilter.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlScan(s, out bChildEnd);
                if (bChildEnd)
                {
                    ScanChildEnd(s, "ANNOTATIONS");
                }
            }
            s.nScopeDepth--;
            // After N nothing more is matched. An unknown or out-of-order child is not consumed
            // here and is left at the scanner position for the caller.
            if (ScanChildBegin(s, "N"))
            {
                oFilter.m_N = POSITIVE_INTEGER.FromXmlScan(s, out bChildEnd);
                if (bChildEnd)
                {
                    ScanChildEnd(s, "N");
                }
            }
            s.nScopeDepth--;
            s.ScanSkip();
            return oFilter;
        }

        /// <summary>
        /// Pushes sName onto the scope stack, then tests for '&lt;' plus the name. For "DESC",
        /// nLength is 5 and the capacity is 6, which leaves room for IsNameEnd to look at the unit
        /// right after the name.
        /// </summary>
        private static bool ScanChildBegin(global::Native.XmlStreamScanner s, string sName)
        {
            s.ScanSkip();
            s.sScopeXmlNameStack[++s.nScopeDepth] = sName;
            s.EnsureCapacity(sName.Length + 2);
            uint nLength = (uint)sName.Length + 1u;
            if (CharAt(s, 0u) == '<' && MatchAt(s, 1u, sName) && s.IsNameEnd(nLength))
            {
                // Leaves the position on the child's attributes, where the child's FromXmlScan
                // starts reading.
                s.nPos += nLength;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches "&lt;/" plus the name. For "N" it ensures 4 units and advances 3, past "&lt;/N",
        /// and then handles either a '&gt;' directly or the rest of the close through
        /// ScanEndTagClose.
        /// </summary>
        private static void ScanChildEnd(global::Native.XmlStreamScanner s, string sName)
        {
            s.EnsureCapacity(sName.Length + 3);
            if (CharAt(s, 0u) != '<' || CharAt(s, 1u) != '/' || !MatchAt(s, 2u, sName))
            {
                s.OnEndTagMismatch(sName);
            }
            s.nPos += (uint)sName.Length + 2u;
            if (CharAt(s, 0u) == '>')
            {
                s.nPos++;
            }
            else
            {
                s.ScanEndTagClose();
            }
        }

        /// <summary>
        /// Compares UTF-16 units one at a time, ordinal and case-sensitive. It does no bounds check
        /// of its own and relies on an earlier EnsureCapacity.
        /// </summary>
        private static bool MatchAt(global::Native.XmlStreamScanner s, uint nOffset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt(s, nOffset + (uint)i) != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint nOffset)
        {
            // Each unit takes 2 bytes. With nPos 10 and nOffset 1, the unit is read at byte 22
            // from pBuffer, with no bounds check.
            return *(ushort*)((nint)s.pBuffer + (nint)((s.nPos + nOffset) * 2ul));
        }
    }
}
