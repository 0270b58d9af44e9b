/*
 * Reads and writes one TD-CP-SOFTWARE-CLUSTER-MAPPING XML element with a hand-written streaming
 * scanner and writer. ToXmlContent writes the start tag with the optional S, T and UUID
 * attributes, then each non-null child element in a fixed order, and Pop closes the tag. Scan
 * mirrors that path: it reads the attributes in any order, then reads child elements one by one
 * through ScanElement in the same fixed order. A child out of place is not matched and its field
 * stays null, so the writer's order and the reader's order must stay identical.
 */
using ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_MAPPING;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    public partial class TD_CP_SOFTWARE_CLUSTER_MAPPING : ARIdentifiable
    {
        /// <summary>
        /// Together with the inherited identity fields, these fields hold the children. Each stays
        /// null until it is set or scanned, and ToXmlContent leaves out any that are null.
        /// </summary>
        protected TD_CP_SOFTWARE_CLUSTER_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected TD_CP_SOFTWARE_CLUSTER_MAPPINGPROVIDER_REF m_PROVIDER_REF;
        protected TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFS m_REQUESTOR_REFS;
        protected TD_CP_SOFTWARE_CLUSTER_MAPPINGTIMING_DESCRIPTION_REF m_TIMING_DESCRIPTION_REF;
        protected VARIATION_POINT m_VARIATION_POINT;
        public TD_CP_SOFTWARE_CLUSTER_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => 
this.m_SHORT_NAME_FRAGMENTS; set => this.m_SHORT_NAME_FRAGMENTS = value; }

        public TD_CP_SOFTWARE_CLUSTER_MAPPINGPROVIDER_REF PROVIDER_REF { get => this.m_PROVIDER_REF; set
=> this.m_PROVIDER_REF = value; }

        public TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFS REQUESTOR_REFS { get => this.m_REQUESTOR_REFS; set
=> this.m_REQUESTOR_REFS = value; }

        public TD_CP_SOFTWARE_CLUSTER_MAPPINGTIMING_DESCRIPTION_REF TIMING_DESCRIPTION_REF { get => 
this.m_TIMING_DESCRIPTION_REF; set => this.m_TIMING_DESCRIPTION_REF = value; }

        public VARIATION_POINT VARIATION_POINT { get => this.m_VARIATION_POINT; set => 
this.m_VARIATION_POINT = value; }

        /// <summary>
        /// Shape shared by every child reader passed to ScanElement, whatever the method is called
        /// (Scan, ReadXml, ScanXml, FromXml). bScanEndTag tells the caller whether a closing tag
        /// still has to be consumed.
        /// </summary>
        private delegate T ScanMethod<T>(global::Native.XmlStreamScanner s, out bool bScanEndTag);

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Loader.EnsureLoaded();
            ToXmlContent(sbXml, sTag, sType);
            // The element always ends with CRLF, so siblings each start on a new line.
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag, counting 8 per attribute character to allow for
            // escaping, passed to Push before writing. For sTag "X" with S, T and UUID all null:
            // 5+1+5+5+8+30+12 = 66.
            var nStringLengths = 5 + sTag.Length + 5 + (m_S != null ? (8 * m_S.Length) : 0) + 5 + (m_T != null ? (8 * m_T.Length) : 0) + 8 + (m_UUID != null ? (8 * m_UUID.Length) : 0) + 30 + 12;
            sbXml.Push((uint)nStringLengths);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller expects a different type name, so a plain
            // mapping element stays unannotated.
            if (sType != "TD-CP-SOFTWARE-CLUSTER-MAPPING")
            {
                sbXml.Write(" xsi:type=\"TD-CP-SOFTWARE-CLUSTER-MAPPING\"");
            }
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            sbXml.Write('>', '\r', '\n');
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
            // Emission order here must match the ScanElement sequence in Scan.
            if (m_PROVIDER_REF != null)
            {
                m_PROVIDER_REF.ToXml(sbXml, "PROVIDER-REF", "TD-CP-SOFTWARE-CLUSTER-MAPPINGPROVIDER-REF");
            }
            if (m_REQUESTOR_REFS != null)
            {
                m_REQUESTOR_REFS.ToXml(sbXml, "REQUESTOR-REFS");
            }
            if (m_TIMING_DESCRIPTION_REF != null)
            {
                m_TIMING_DESCRIPTION_REF.ToXml(sbXml, "TIMING-DESCRIPTION-REF", "TD-CP-SOFTWARE-CLUSTER-MAPPINGTIMING-DESCRIPTION-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.Pop(sTag);
        }

        public static TD_CP_SOFTWARE_CLUSTER_MAPPING FromXml(string sXml)
        {
            Loader.EnsureLoaded();
            // The scanner is told the root element name and is disposed when reading ends. The
            // end-tag flag from Scan is not needed at top level.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TD-CP-SOFTWARE-CLUSTER-MAPPING", false))
            {
                bool bScanEndTag;
                return Scan(scanner, out bScanEndTag);
            }
        }

        internal static unsafe TD_CP_SOFTWARE_CLUSTER_MAPPING Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var THIS = new TD_CP_SOFTWARE_CLUSTER_MAPPING();
            var S_lfound = false;
            var T_lfound = false;
            var UUID_lfound = false;
            while (true)
            {
                s.SkipWhitespace();
                // Five characters covers "UUID=", the longest text probed in this loop.
                s.Reserve(5);
                s.CurrentAttribute = "S";
                // Matching includes the '=', so an attribute such as "SX" does not match here and
                // falls through to SkipAttribute.
                if (IsAt(s, 0u, "S="))
                {
                    s.Position += 2u;
                    // A repeated S, T or UUID attribute is an error rather than overwriting the
                    // first value.
                    if (S_lfound)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }
                    THIS.m_S = s.ReadAttributeValue();
                    S_lfound = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (IsAt(s, 0u, "T="))
                {
                    s.Position += 2u;
                    if (T_lfound)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    }
                    THIS.m_T = s.ReadAttributeValue();
                    T_lfound = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                if (IsAt(s, 0u, "UUID="))
                {
                    s.Position += 5u;
                    if (UUID_lfound)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
                    }
                    THIS.m_UUID = s.ReadAttributeValue();
                    UUID_lfound = true;
                    continue;
                }
                // The attribute loop ends only at '>' or "/>". Any other attribute is skipped and
                // ignored.
                if (IsAt(s, 0u, ">") || IsAt(s, 0u, "/>"))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means children and a closing tag follow. For "/>" or anything else,
            // ScanStartTagEnd decides. When it returns false, no children are read and the caller
            // does not look for an end tag.
            if (IsAt(s, 0u, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Only SHORT-NAME is required. Every other child is optional but must appear in
                // this order, because ScanElement looks only at the current position.
                ScanElement(s, "SHORT-NAME", IDENTIFIER.Scan, ref THIS.m_SHORT_NAME, true);
                ScanElement(s, "SHORT-NAME-FRAGMENTS", TD_CP_SOFTWARE_CLUSTER_MAPPINGSHORT_NAME_FRAGMENTS.ReadXml, ref THIS.m_SHORT_NAME_FRAGMENTS, false);
                ScanElement(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.Scan, ref THIS.m_LONG_NAME, false);
                ScanElement(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan, ref THIS.m_DESC, false);
                ScanElement(s, "CATEGORY", CATEGORY_STRING.Scan, ref THIS.m_CATEGORY, false);
                ScanElement(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.Scan, ref THIS.m_ADMIN_DATA, false);
                ScanElement(s, "INTRODUCTION", DOCUMENTATION_BLOCK.Scan, ref THIS.m_INTRODUCTION, false);
                ScanElement(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.Scan, ref THIS.m_ANNOTATIONS, false);
                ScanElement(s, "PROVIDER-REF", TD_CP_SOFTWARE_CLUSTER_MAPPINGPROVIDER_REF.ReadXml, ref THIS.m_PROVIDER_REF, false);
                ScanElement(s, "REQUESTOR-REFS", TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFS.ScanXml, ref THIS.m_REQUESTOR_REFS, false);
                ScanElement(s, "TIMING-DESCRIPTION-REF", TD_CP_SOFTWARE_CLUSTER_MAPPINGTIMING_DESCRIPTION_REF.FromXml, ref THIS.m_TIMING_DESCRIPTION_REF, false);
                ScanElement(s, "VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.Scan, ref THIS.m_VARIATION_POINT, false);
            }
            // Leaves the position on the next markup, normally the closing tag that the caller's
            // ScanElement checks.
            s.SkipWhitespace();
            return THIS;
        }

        private static unsafe void ScanElement<T>(global::Native.XmlStreamScanner s, string sName, ScanMethod<T> scan, ref T field, bool bRequired)
        {
            s.SkipWhitespace();
            // The name is recorded on the element stack at the new depth while the child is read.
            // Depth is restored at the end whether or not the element was present.
            s.Depth++;
            s.ElementStack[s.Depth] = sName;
            s.Reserve(sName.Length + 2);
            // IsNameEnd stops a prefix match, so "<SHORT-NAME" does not match
            // "<SHORT-NAME-FRAGMENTS". The Reserve above covers '<', the name and that one
            // following character.
            if (IsAt(s, 0u, "<" + sName) && s.IsNameEnd((uint)sName.Length + 1))
            {
                // Skips '<' and the name. The child reader starts at its attributes.
                s.Position += (uint)sName.Length + 1;
                bool bChildEndTag;
                field = scan(s, out bChildEndTag);
                if (bChildEndTag)
                {
                    // Three extra characters cover "</", the name and a possible '>'.
                    s.Reserve(sName.Length + 3);
                    if (!IsAt(s, 0u, "</" + sName))
                    {
                        s.ThrowEndTagMismatch(sName);
                    }
                    // Skips "</" plus the name. A '>' right after it is consumed directly, while
                    // whitespace or other text before it goes to ScanEndTagClose.
                    s.Position += (uint)sName.Length + 2;
                    if (IsAt(s, 0u, ">"))
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.ScanEndTagClose();
                    }
                }
            }
            else if (bRequired)
            {
                // An absent optional element leaves the field at its current value, which is null
                // for a new object.
                throw new XmlScanException(Error.MissingElement, sName, s.Location);
            }
            s.Depth--;
        }

        /// <summary>
        /// Compares sText with the buffer at Position + nOffset one character at a time and returns
        /// false at the first difference. An empty sText returns true. Callers call Reserve for at
        /// least the probed length before calling this.
        /// </summary>
        private static unsafe bool IsAt(global::Native.XmlStreamScanner s, uint nOffset, string sText)
        {
            char* p = (char*)s.Buffer + s.Position + nOffset;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
