/*
 * Maps one LIN-SPORADIC-FRAME XML element to and from an object whose optional child parts, some
 * inherited and some declared here, are each null when absent. ToXml writes the start tag with S,
 * T and UUID attributes, then every non-null child, then the end tag. FromXml runs the same path
 * in reverse: the attribute loop fills S, T and UUID, then the body is read child by child through
 * ScanElement. ScanElement reads from the scanner's UTF-16 buffer at its position pp through
 * CharAt and MatchesAt. Children are written and read in one fixed sequence, so the writer and
 * reader must keep the same order.
 */
using ScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_SPORADIC_FRAME;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// AR Class LIN-SPORADIC-FRAME
    /// </summary>
    public class LIN_SPORADIC_FRAME : ARIdentifiable
    {
        #region Properties

        // %PROPERTY%
        protected LIN_SPORADIC_FRAMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        // %PROPERTY%
        protected VARIATION_POINT m_VARIATION_POINT;
        // %PROPERTY%
        protected INTEGER m_FRAME_LENGTH;
        // %PROPERTY%
        protected LIN_SPORADIC_FRAMEPDU_TO_FRAME_MAPPINGS m_PDU_TO_FRAME_MAPPINGS;
        // %PROPERTY%
        protected LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS m_SUBSTITUTED_FRAME_REFS;
        /// <summary>
        /// Reference SHORT-NAME-FRAGMENTS
        /// </summary>
        public LIN_SPORADIC_FRAMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

        /// <summary>
        /// Reference VARIATION-POINT
        /// </summary>
        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
        /// <summary>
        /// Reference FRAME-LENGTH
        /// </summary>
        public INTEGER FRAME_LENGTH { get => m_FRAME_LENGTH; set => m_FRAME_LENGTH = value; }

        /// <summary>
        /// Reference PDU-TO-FRAME-MAPPINGS
        /// </summary>
        public LIN_SPORADIC_FRAMEPDU_TO_FRAME_MAPPINGS PDU_TO_FRAME_MAPPINGS { get => m_PDU_TO_FRAME_MAPPINGS; set => m_PDU_TO_FRAME_MAPPINGS = value; }

        /// <summary>
        /// Reference SUBSTITUTED-FRAME-REFS
        /// </summary>
        public LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS SUBSTITUTED_FRAME_REFS { get => m_SUBSTITUTED_FRAME_REFS; set => m_SUBSTITUTED_FRAME_REFS = value; }


        #endregion Properties

        #region Serialisation

        /// <summary>
        /// Serialise the object into the string of XML.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter to write to</param>
        /// <param name="sTag">Tag to use in the XML</param>
        /// <param name="sType">Xml type to extend (use Tag by default)</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs the toolbox check before any output, so a failing check leaves the writer
            // untouched.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // Writes the whole element; the newline after it separates this element from whatever
            // the caller writes next.
            ToXmlElement(sbXml, sTag, sType);
            sbXml.Append(Environment.NewLine);
        }
        /// <summary>
        /// Serialise LIN_SPORADIC_FRAME into the string of XML.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter to write to</param>
        /// <param name="sTag">Tag to use in the XML</param>
        /// <param name="sType">Xml type to extend (use Tag by default)</param>
        internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed allowances with eight per character of each attribute present. For
            // example, tag LIN-SPORADIC-FRAME (18 chars), S and T null and a 36-character UUID
            // give 5+18+5+5+8+288+18+12 = 359.
            int nLen = 5 + sTag.Length
                + 5 + (m_S == null ? 0 : m_S.Length * 8)
                + 5 + (m_T == null ? 0 : m_T.Length * 8)
                + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8)
                + 18
                + 12
                ;
            // Reserves the estimate once for the start tag; child elements make their own writes
            // after this.
            sbXml.EnsureCapacity((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller expects some other type, such
            // as a base type, so a reader can tell which concrete element this is.
            if (sType != "LIN-SPORADIC-FRAME")
            {
                sbXml.Append(" xsi:type=\"LIN-SPORADIC-FRAME\"");
            }
            // Each attribute is written only when set, always in the order S, T, UUID, with its
            // value escaped.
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
            // Ends the start tag and puts the children on the next line.
            sbXml.Append('>', '\r', '\n');
            // SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS come
            // from fields this class does not declare, so they are inherited.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // This sequence must match the reader's ScanElement sequence, because the reader
            // accepts each child only at its expected position.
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
            if (m_FRAME_LENGTH != null)
            {
                m_FRAME_LENGTH.ToXml(sbXml, "FRAME-LENGTH", "INTEGER");
            }
            if (m_PDU_TO_FRAME_MAPPINGS != null)
            {
                m_PDU_TO_FRAME_MAPPINGS.ToXml(sbXml, "PDU-TO-FRAME-MAPPINGS");
            }
            if (m_SUBSTITUTED_FRAME_REFS != null)
            {
                m_SUBSTITUTED_FRAME_REFS.ToXml(sbXml, "SUBSTITUTED-FRAME-REFS");
            }
            // The end tag is always written, so an element with no children still has an open and
            // a close tag.
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Deserialise an instance of LIN_SPORADIC_FRAME.<br/>
        /// If errors occured, <see cref="XmlScanException"/> will be thrown.<br/>
        /// </summary>
        /// <param name="sXml">Input XML string.</param>
        /// <returns>New instance.</returns>
        public static LIN_SPORADIC_FRAME FromXml(string sXml)
        {
            // The same toolbox check as in ToXml, run before any scanning begins.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner on return and on an XmlScanException.
            using (ScanContext s = new ScanContext(sXml, "LIN-SPORADIC-FRAME", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not used here, because this call reads only the top-level
                // element.
                return (FromXml_LIN_SPORADIC_FRAME(s, out bScanEndTag));
            }
        }
        /// <summary>
        /// Deserialise the component LIN_SPORADIC_FRAME.<br/>
        /// If errors occured, <see cref="XmlScanException"/> will be thrown.<br/>
        /// </summary>
        /// <param name="s">Context of scan and XML stream.</param>
        /// <param name="bScanEndTag">Whether need to scan a last end tag by a caller or not.</param>
        /// <returns>New instance.</returns>
        internal static unsafe LIN_SPORADIC_FRAME FromXml_LIN_SPORADIC_FRAME(ScanContext s, out bool bScanEndTag)
        {
            // Every child that is not found stays null.
            LIN_SPORADIC_FRAME self = new LIN_SPORADIC_FRAME();
            bool b_S = false;
            bool b_T = false;
            bool b_UUID = false;
            // The loop reads one attribute per pass until it reaches '>' or "/>".
            for (; ; )
            {
                s.SkipWhitespace();
                // Five characters covers "UUID=", the longest text tested in this pass.
                s.EnsureCapacity(5);
                // attrName is set to the attribute about to be tried before each test and cleared
                // when the loop ends.
                s.attrName = "S";
                if (MatchesAt(s, 0, "S="))
                {
                    s.pp += 2;
                    // The name check passes first, so a second S is rejected even if the first S
                    // had an empty value.
                    if (b_S)
                    {
                        throw (new XmlScanException(Error.DuplicatedAttr, "S", s.file));
                    }
                    self.m_S = s.GetAttrValue();
                    b_S = true;
                    continue;
                }
                s.attrName = "T";
                if (MatchesAt(s, 0, "T="))
                {
                    s.pp += 2;
                    if (b_T)
                    {
                        throw (new XmlScanException(Error.DuplicatedAttr, "T", s.file));
                    }
                    self.m_T = s.GetAttrValue();
                    b_T = true;
                    continue;
                }
                s.attrName = "UUID";
                if (MatchesAt(s, 0, "UUID="))
                {
                    s.pp += 5;
                    if (b_UUID)
                    {
                        throw (new XmlScanException(Error.DuplicatedAttr, "UUID", s.file));
                    }
                    self.m_UUID = s.GetAttrValue();
                    b_UUID = true;
                    continue;
                }
                // Both ways a start tag can end stop the loop, and CharAt(s, 0) stays on that '>'
                // or '/'.
                if (CharAt(s, 0) == '>' || MatchesAt(s, 0, "/>"))
                {
                    break;
                }
                // Allow unknown attributes to be permissive
                s.SkipAttr();
            }
            s.attrName = null;
            bScanEndTag = true;
            // bScanEndTag is true when the element has a body, and the caller then consumes its
            // end tag.
            if (CharAt(s, 0) == '>')
            {                                               // have a body
                s.pp += 1;
            }
            else
            {                                               // "/>"
                // For "/>" the flag comes from s.ScanEnd(), and the children are scanned only when
                // that returns true.
                bScanEndTag = s.ScanEnd();
            }
            if (bScanEndTag)
            {
                // SHORT-NAME is the only child marked mandatory, so a body without it throws
                // MissingMandatoryElement.
                self.m_SHORT_NAME = ScanElement<IDENTIFIER>(s, "SHORT-NAME", IDENTIFIER.FromXml_IDENTIFIER, true);
                self.m_SHORT_NAME_FRAGMENTS = ScanElement<LIN_SPORADIC_FRAMESHORT_NAME_FRAGMENTS>(s, "SHORT-NAME-FRAGMENTS", LIN_SPORADIC_FRAMESHORT_NAME_FRAGMENTS.FromXml_LIN_SPORADIC_FRAMESHORT_NAME_FRAGMENTS, false);
                self.m_LONG_NAME = ScanElement<MULTILANGUAGE_LONG_NAME>(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.FromXml_MULTILANGUAGE_LONG_NAME, false);
                self.m_DESC = ScanElement<MULTI_LANGUAGE_OVERVIEW_PARAGRAPH>(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, false);
                self.m_CATEGORY = ScanElement<CATEGORY_STRING>(s, "CATEGORY", CATEGORY_STRING.FromXml_CATEGORY_STRING, false);
                self.m_ADMIN_DATA = ScanElement<ValreRex.ASLL.ADMIN_DATA>(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.FromXml_ADMIN_DATA, false);
                self.m_INTRODUCTION = ScanElement<DOCUMENTATION_BLOCK>(s, "INTRODUCTION", DOCUMENTATION_BLOCK.FromXml_DOCUMENTATION_BLOCK, false);
                self.m_ANNOTATIONS = ScanElement<ValreRex.ASLL.ANNOTATIONS>(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.FromXml_ANNOTATIONS, false);
                self.m_VARIATION_POINT = ScanElement<ValreRex.ASLL.VARIATION_POINT>(s, "VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.FromXml_VARIATION_POINT, false);
                self.m_FRAME_LENGTH = ScanElement<INTEGER>(s, "FRAME-LENGTH", INTEGER.FromXml_INTEGER, false);
                self.m_PDU_TO_FRAME_MAPPINGS = ScanElement<LIN_SPORADIC_FRAMEPDU_TO_FRAME_MAPPINGS>(s, "PDU-TO-FRAME-MAPPINGS", LIN_SPORADIC_FRAMEPDU_TO_FRAME_MAPPINGS.FromXml_LIN_SPORADIC_FRAMEPDU_TO_FRAME_MAPPINGS, false);
                self.m_SUBSTITUTED_FRAME_REFS = ScanElement<LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS>(s, "SUBSTITUTED-FRAME-REFS", LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS.FromXml_LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS, false);
                // Leaves pp at the next tag, normally this element's end tag, which the caller
                // checks.
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return self;
        }

        /// <summary>
        /// Scanner of a child element, positioned after its tag name.
        /// </summary>
        private delegate T ScanChild<T>(ScanContext s, out bool bScanEndTag);

        /// <summary>
        /// Scan an optional (or mandatory) child element and its end tag.
        /// </summary>
        /// <param name="s">Context of scan and XML stream.</param>
        /// <param name="sName">Tag name of the child element.</param>
        /// <param name="scan">Scanner of the child element.</param>
        /// <param name="bMandatory">Whether a missing element is an error.</param>
        /// <returns>The scanned child or null if the element is absent.</returns>
        private static T ScanElement<T>(ScanContext s, string sName, ScanChild<T> scan, bool bMandatory)
        {
            // An absent optional child returns default(T), which is null for these reference
            // types.
            T value = default(T);
            s.SkipWhitespace();
            // The depth and tag name are pushed before matching and popped at the end on every
            // path that does not throw, so s.tags[s.depth] names the child being read.
            ++s.depth;
            s.tags[s.depth] = sName;
            // Covers '<' plus the name plus the one character after the name.
            s.EnsureCapacity(sName.Length + 2);
            // A match needs '<' and the name at pp, and s.MayContinue must accept the position
            // just past the name. For DESC that position is offset 5.
            if (MatchesAt(s, 0, "<") && MatchesAt(s, 1, sName) && s.MayContinue((uint)sName.Length + 1u))
            {   // equal : "<" + name
                // Moves past "<" + name, so the child scanner starts at its attributes. For DESC
                // pp grows by 5.
                s.pp += (uint)sName.Length + 1u;
                bool tmp;
                value = scan(s, out tmp);
                // True means the child had a body, and its end tag is read here.
                if (tmp)
                {
                    // Covers "</" + name + '>'.
                    s.EnsureCapacity(sName.Length + 3);
                    if (!(MatchesAt(s, 0, "</") && MatchesAt(s, 2, sName)))
                    {   // not equal : "</" + name
                        // A mismatched end tag is reported by s.EndTagNameMissing, which is given
                        // the expected name.
                        s.EndTagNameMissing(sName);
                    }
                    // Moves past "</" + name. For DESC pp grows by 6.
                    s.pp += (uint)sName.Length + 2u;
                    if (CharAt(s, 0) == '>')
                    {
                        s.pp++;
                    }
                    else
                    {
                        // Anything between the name and '>' is skipped to the end of the tag.
                        s.SkipToTagEnd();
                    }
                }
            }
            else if (bMandatory)
            {
                throw (new XmlScanException(Error.MissingMandatoryElement, sName, s.file));
            }
            --s.depth;
            return value;
        }

        /// <summary>
        /// Character at the given offset from the current scan position.
        /// </summary>
        private static unsafe ushort CharAt(ScanContext s, uint nOffset)
        {
            // The buffer holds two-byte code units, so pp 10 with offset 2 reads byte 24. There is
            // no bounds check here, so callers call s.EnsureCapacity for the widest text they
            // test.
            return *(ushort*)((byte*)s.buf + (s.pp + nOffset) * 2ul);
        }

        /// <summary>
        /// Whether the text stands at the given offset from the current scan position.
        /// </summary>
        private static bool MatchesAt(ScanContext s, uint nOffset, string sText)
        {
            // Compares one code unit at a time and stops at the first difference. Empty text
            // always matches.
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt(s, nOffset + (uint)i) != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
        #endregion Serialisation
    }
}
