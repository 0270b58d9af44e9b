/*
 * Converts a DIAGNOSTIC-IUMPR-GROUP element between an object and XML text. The writer emits the
 * start tag with optional S, T and UUID attributes, then each non-null child in a fixed order,
 * then the end tag. The reader walks the same children in the same order over one shared
 * XmlScanner, moving its cursor m_posCur through the character buffer at m_pos0. Each child type's
 * ScanFromXml starts just past its element name and returns an out flag telling the caller whether
 * an end tag still has to be consumed; ScanEndTag then consumes it. Both public entry points call
 * AsllRuntime.Check before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPR_GROUP;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.ASLL;
    using ValreRex.Xml.Helper;

    public class DIAGNOSTIC_IUMPR_GROUP: ARIdentifiable
    {
        #region fields
        /// <summary>
        /// These hold the children specific to this element; S, T, UUID, SHORT-NAME, LONG-NAME,
        /// DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS are base-class fields that
        /// __ToXml and ScanFromXml also use. A null field means the child is absent, and the writer
        /// omits it.
        /// </summary>
        protected DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected NAME_TOKEN_VALUE_VARIATION_POINT m_GROUP_IDENTIFIER;
        protected DIAGNOSTIC_IUMPR_GROUPIUMPR_GROUP_IDENTIFIERS m_IUMPR_GROUP_IDENTIFIERS;
        protected DIAGNOSTIC_IUMPR_GROUPIUMPR_REFS m_IUMPR_REFS;
        #endregion fields

        #region accessors
        public DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public NAME_TOKEN_VALUE_VARIATION_POINT GROUP_IDENTIFIER
        {
            get
            {
                return m_GROUP_IDENTIFIER;
            }

            set
            {
                m_GROUP_IDENTIFIER = value;
            }
        }

        public DIAGNOSTIC_IUMPR_GROUPIUMPR_GROUP_IDENTIFIERS IUMPR_GROUP_IDENTIFIERS
        {
            get
            {
                return m_IUMPR_GROUP_IDENTIFIERS;
            }

            set
            {
                m_IUMPR_GROUP_IDENTIFIERS = value;
            }
        }

        public DIAGNOSTIC_IUMPR_GROUPIUMPR_REFS IUMPR_REFS
        {
            get
            {
                return m_IUMPR_REFS;
            }

            set
            {
                m_IUMPR_REFS = value;
            }
        }
        #endregion

        #region methods

        /// <summary>
        /// __ToXml writes the element alone, and this entry point appends a CR LF pair after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            AsllRuntime.Check();

            __ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the buffer before writing. Fixed amounts cover the brackets and attribute
            // syntax, the tag name adds its length, and each present attribute value adds eight
            // units per character. For a 4-character tag with only S set to 10 characters: 5 + 4 +
            // (5 + 80) + 5 + 8 + 22 + 12 = 141.
            int nCapacity =
                5 +
                sTag.Length +
                5 + (m_S == null ? 0 : m_S.Length * 2 * 4) +
                5 + (m_T == null ? 0 : m_T.Length * 2 * 4) +
                8 + (m_UUID == null ? 0 : m_UUID.Length * 2 * 4) +
                22 +
                12;

            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the caller's declared type name differs from this
            // element's own. The output then names the actual type whenever the caller passed a
            // different one.
            if (sType != "DIAGNOSTIC-IUMPR-GROUP")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-IUMPR-GROUP\"");
            }

            // An attribute is written only when its value is non-null, and the value goes through
            // AppendEscape. An empty string still yields an empty attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscape(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscape(m_T);
                sbXml.Append('"');
            }

            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscape(m_UUID);
                sbXml.Append('"');
            }

            // The start tag is always closed with '>' and is never self-closed. A group with no
            // children therefore becomes a start and end tag pair, and on reading that takes the
            // content branch, where SHORT-NAME is demanded.
            sbXml.Append('>', '\r', '\n');

            // Children go out in the same order ScanFromXml reads them. The reader tries each
            // child once at its position, so the two sequences must change together.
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

            if (m_GROUP_IDENTIFIER != null)
            {
                m_GROUP_IDENTIFIER.ToXml(sbXml, "GROUP-IDENTIFIER", "NAME-TOKEN-VALUE-VARIATION-POINT");
            }

            if (m_IUMPR_GROUP_IDENTIFIERS != null)
            {
                m_IUMPR_GROUP_IDENTIFIERS.ToXml(sbXml, "IUMPR-GROUP-IDENTIFIERS");
            }

            if (m_IUMPR_REFS != null)
            {
                m_IUMPR_REFS.ToXml(sbXml, "IUMPR-REFS");
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Builds a scanner over the whole string, with the element name as its root, and disposes
        /// it after one ScanFromXml call. The out flag is discarded here because no enclosing end
        /// tag is read at this level.
        /// </summary>
        public static DIAGNOSTIC_IUMPR_GROUP FromXml(string sXml)
        {
            AsllRuntime.Check();

            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-IUMPR-GROUP", false))
            {
                return ScanFromXml(s, out Boolean bScanEndTag);
            }
        }

        /// <summary>
        /// Compares sText character by character against the buffer at the cursor plus nOffset,
        /// without moving the cursor. It does no bounds checks of its own; every caller first calls
        /// s.EnsureCapacity for the span it compares.
        /// </summary>
        private static unsafe bool MatchesAt(XmlScanner s, uint nOffset, string sText)
        {
            char* p = s.m_pos0 + s.m_posCur + nOffset;

            for (int i = 0; i < sText.Length; ++i)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Capacity is the tag length plus 2: one for '&lt;' and one for the character IsTagEnd
        /// inspects after the name. For "DESC", six characters are requested, IsTagEnd gets offset
        /// 5, and on success the cursor moves 5 to sit just after the name, where the child's
        /// attribute scan begins.
        /// </summary>
        private static bool ScanStartTag(XmlScanner s, string sTag)
        {
            uint nLength = (uint)sTag.Length;
            s.EnsureCapacity(sTag.Length + 2);

            if (MatchesAt(s, 0, "<") && MatchesAt(s, 1, sTag) && s.IsTagEnd(nLength + 1))
            {
                s.m_posCur += nLength + 1;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Capacity is the tag length plus 3, covering "&lt;/", the name and one following
        /// character. For "DESC" the cursor moves 6 to land on the '&gt;' of "&lt;/DESC&gt;" and
        /// steps past it; if something else follows the name, ScanWhiteGt takes over.
        /// </summary>
        private static unsafe void ScanEndTag(XmlScanner s, string sTag)
        {
            uint nLength = (uint)sTag.Length;
            s.EnsureCapacity(sTag.Length + 3);

            if (!MatchesAt(s, 0, "</") || !MatchesAt(s, 2, sTag))
            {
                s.ThrowEndTagExpected(sTag);
            }

            s.m_posCur += nLength + 2;

            if (s.m_pos0[s.m_posCur] == '>')
            {
                ++s.m_posCur;
            }
            else
            {
                s.ScanWhiteGt();
            }
        }

        /// <summary>
        /// Expects the cursor just past the element name. Attributes are read first, then, if the
        /// tag was not self-closed, children in fixed order; the element's own end tag is left for
        /// the caller.
        /// </summary>
        internal static unsafe DIAGNOSTIC_IUMPR_GROUP ScanFromXml(XmlScanner s, out Boolean bScanEndTag)
        {
            DIAGNOSTIC_IUMPR_GROUP l__DIAGNOSTIC_IUMPR_GROUP = new DIAGNOSTIC_IUMPR_GROUP();
            // These flags detect a repeated attribute. A second S, T or UUID throws Duplicate2p
            // after the cursor has already moved past its "name=".
            Boolean bS = false, bT = false, bUUID = false;

            do
            {
                s.ScanWhite();

                // ATTLIST

                s.EnsureCapacity(5);
                // The EnsureCapacity(5) above covers "UUID=", the longest prefix tested.
                // m_sFieldName is set to each attribute just before its test.
                s.m_sFieldName = "S";

                // The '=' must follow the name directly. Text such as S = "x", with spaces around
                // '=', matches no prefix and falls through to SkipAttribute.
                if (MatchesAt(s, 0, "S="))
                {
                    s.m_posCur += 2;

                    if (bS)
                    {
                        throw new XmlScanException(Error.Duplicate2p, "S", s.m_XmlFileLocation);
                    }

                    l__DIAGNOSTIC_IUMPR_GROUP.m_S = s.ScanAttributeValue();
                    bS = true;

                    continue;
                }

                s.m_sFieldName = "T";

                if (MatchesAt(s, 0, "T="))
                {
                    s.m_posCur += 2;

                    if (bT)
                    {
                        throw new XmlScanException(Error.Duplicate2p, "T", s.m_XmlFileLocation);
                    }

                    l__DIAGNOSTIC_IUMPR_GROUP.m_T = s.ScanAttributeValue();
                    bT = true;

                    continue;
                }

                s.m_sFieldName = "UUID";

                if (MatchesAt(s, 0, "UUID="))
                {
                    s.m_posCur += 5;

                    if (bUUID)
                    {
                        throw new XmlScanException(Error.Duplicate2p, "UUID", s.m_XmlFileLocation);
                    }

                    l__DIAGNOSTIC_IUMPR_GROUP.m_UUID = s.ScanAttributeValue();
                    bUUID = true;

                    continue;
                }
                else if (s.m_pos0[s.m_posCur] == '>' || s.m_pos0[s.m_posCur] == '/' && s.m_pos0[s.m_posCur + 1] == '>')
                {
                    break;
                }

                // Any other attribute is passed over and the loop repeats. The loop has no exit
                // except the break above or an exception.
                s.SkipAttribute();
            }
            while (true);

            s.m_sFieldName = null;
            // true means content follows and the caller must read the end tag. That is the case
            // after a plain '>'; otherwise ScanEmptyTagEnd decides, and its result for "/>" tells
            // callers to skip ScanEndTag.
            bScanEndTag = true;

            if (s.m_pos0[s.m_posCur] == '>')
            {
                ++s.m_posCur;
            }
            else
            {
                bScanEndTag = s.ScanEmptyTagEnd();
            }

            // A self-closed element reads no children at all. SHORT-NAME is therefore not demanded
            // there, and the object holds only its attributes.
            if (bScanEndTag)
            {
                // SHORT-NAME

                s.ScanWhite();
                // The field stack holds the name of the child being read. The count is raised
                // before storing, so each push writes the next slot, and it is lowered after the
                // child so that siblings reuse the same slot.
                ++s.m_nFieldStackCount;
                s.m_pFieldStack[s.m_nFieldStackCount] = "SHORT-NAME";

                // SHORT-NAME is the only required child. If it is not the first element after
                // whitespace, MissingField is thrown.
                if (ScanStartTag(s, "SHORT-NAME"))
                {
                    // A child read from a self-closed tag returns false here, and no end tag is
                    // scanned for it.
                    l__DIAGNOSTIC_IUMPR_GROUP.m_SHORT_NAME = IDENTIFIER.ScanFromXml(s, out Boolean bScanEndTag1);

                    if (bScanEndTag1)
                    {
                        ScanEndTag(s, "SHORT-NAME");
                    }
                }
                else
                {
                    throw new XmlScanException(Error.MissingField, "SHORT-NAME", s.m_XmlFileLocation);
                }

                --s.m_nFieldStackCount;

                // SHORT-NAME-FRAGMENTS

                s.ScanWhite();
                ++s.m_nFieldStackCount;
                s.m_pFieldStack[s.m_nFieldStackCount] = "SHORT-NAME-FRAGMENTS";

                // From here on every child is optional. If the start tag does not match, the
                // cursor stays put and the same text is tried against the next child name. An
                // element out of this order is never consumed here.
                if (ScanStartTag(s, "SHORT-NAME-FRAGMENTS"))
                {
                    l__DIAGNOSTIC_IUMPR_GROUP.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS.ScanFromXml(s, out Boolean bScanEndTag2);

                    if (bScanEndTag2)
                    {
                        ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
                    }
                }

                --s.m_nFieldStackCount;

                // LONG-NAME

                s.ScanWhite();
                ++s.m_nFieldStackCount;
                s.m_pFieldStack[s.m_nFieldStackCount] = "LONG-NAME";

                if (ScanStartTag(s, "LONG-NAME"))
                {
                    l__DIAGNOSTIC_IUMPR_GROUP.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanFromXml(s, out Boolean bScanEndTag3);

                    if (bScanEndTag3)
                    {
                        ScanEndTag(s, "LONG-NAME");
                    }
                }

                --s.m_nFieldStackCount;

                // DESC

                s.ScanWhite();
                ++s.m_nFieldStackCount;
                s.m_pFieldStack[s.m_nFieldStackCount] = "DESC";

                if (ScanStartTag(s, "DESC"))
                {
                    l__DIAGNOSTIC_IUMPR_GROUP.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanFromXml(s, out Boolean bScanEndTag4);

                    if (bScanEndTag4)
                    {
                        ScanEndTag(s, "DESC");
                    }
                }

                --s.m_nFieldStackCount;

                // CATEGORY

                s.ScanWhite();
                ++s.m_nFieldStackCount;
                s.m_pFieldStack[s.m_nFieldStackCount] = "CATEGORY";

                if (ScanStartTag(s, "CATEGORY"))
                {
                    l__DIAGNOSTIC_IUMPR_GROUP.m_CATEGORY = CATEGORY_STRING.ScanFromXml(s, out Boolean bScanEndTag5);

                    if (bScanEndTag5)
                    {
                        ScanEndTag(s, "CATEGORY");
                    }
                }

                --s.m_nFieldStackCount;

                // ADMIN-DATA

                s.ScanWhite();
                ++s.m_nFieldStackCount;
                s.m_pFieldStack[s.m_nFieldStackCount] = "ADMIN-DATA";

                if (ScanStartTag(s, "ADMIN-DATA"))
                {
                    l__DIAGNOSTIC_IUMPR_GROUP.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanFromXml(s, out Boolean bScanEndTag6);

                    if (bScanEndTag6)
                    {
                        ScanEndTag(s, "ADMIN-DATA");
                    }
                }

                --s.m_nFieldStackCount;

                // INTRODUCTION

                s.ScanWhite();
                ++s.m_nFieldStackCount;
                s.m_pFieldStack[s.m_nFieldStackCount] = "INTRODUCTION";

                if (ScanStartTag(s, "INTRODUCTION"))
                {
                    l__DIAGNOSTIC_IUMPR_GROUP.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanFromXml(s, out Boolean bScanEndTag7);

                    if (bScanEndTag7)
                    {
                        ScanEndTag(s, "INTRODUCTION");
                    }
                }

                --s.m_nFieldStackCount;

                // ANNOTATIONS

                s.ScanWhite();
                ++s.m_nFieldStackCount;
                s.m_pFieldStack[s.m_nFieldStackCount] = "ANNOTATIONS";

                if (ScanStartTag(s, "ANNOTATIONS"))
                {
                    l__DIAGNOSTIC_IUMPR_GROUP.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanFromXml(s, out Boolean bScanEndTag8);

                    if (bScanEndTag8)
                    {
                        ScanEndTag(s, "ANNOTATIONS");
                    }
                }

                --s.m_nFieldStackCount;

                // VARIATION-POINT

                s.ScanWhite();
                ++s.m_nFieldStackCount;
                s.m_pFieldStack[s.m_nFieldStackCount] = "VARIATION-POINT";

                if (ScanStartTag(s, "VARIATION-POINT"))
                {
                    l__DIAGNOSTIC_IUMPR_GROUP.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanFromXml(s, out Boolean bScanEndTag9);

                    if (bScanEndTag9)
                    {
                        ScanEndTag(s, "VARIATION-POINT");
                    }
                }

                --s.m_nFieldStackCount;

                // GROUP-IDENTIFIER

                s.ScanWhite();
                ++s.m_nFieldStackCount;
                s.m_pFieldStack[s.m_nFieldStackCount] = "GROUP-IDENTIFIER";

                if (ScanStartTag(s, "GROUP-IDENTIFIER"))
                {
                    l__DIAGNOSTIC_IUMPR_GROUP.m_GROUP_IDENTIFIER = NAME_TOKEN_VALUE_VARIATION_POINT.ScanFromXml(s, out Boolean bScanEndTag10);

                    if (bScanEndTag10)
                    {
                        ScanEndTag(s, "GROUP-IDENTIFIER");
                    }
                }

                --s.m_nFieldStackCount;

                // IUMPR-GROUP-IDENTIFIERS

                s.ScanWhite();
                ++s.m_nFieldStackCount;
                s.m_pFieldStack[s.m_nFieldStackCount] = "IUMPR-GROUP-IDENTIFIERS";

                if (ScanStartTag(s, "IUMPR-GROUP-IDENTIFIERS"))
                {
                    l__DIAGNOSTIC_IUMPR_GROUP.m_IUMPR_GROUP_IDENTIFIERS = DIAGNOSTIC_IUMPR_GROUPIUMPR_GROUP_IDENTIFIERS.ScanFromXml(s, out Boolean bScanEndTag11);

                    if (bScanEndTag11)
                    {
                        ScanEndTag(s, "IUMPR-GROUP-IDENTIFIERS");
                    }
                }

                --s.m_nFieldStackCount;

                // IUMPR-REFS

                s.ScanWhite();
                ++s.m_nFieldStackCount;
                s.m_pFieldStack[s.m_nFieldStackCount] = "IUMPR-REFS";

                if (ScanStartTag(s, "IUMPR-REFS"))
                {
                    l__DIAGNOSTIC_IUMPR_GROUP.m_IUMPR_REFS = DIAGNOSTIC_IUMPR_GROUPIUMPR_REFS.ScanFromXml(s, out Boolean bScanEndTag12);

                    if (bScanEndTag12)
                    {
                        ScanEndTag(s, "IUMPR-REFS");
                    }
                }

                --s.m_nFieldStackCount;
                // Trailing whitespace is skipped so that the caller's ScanEndTag finds "</" at the
                // cursor.
                s.ScanWhite();
            }
            else
            {
                // For a self-closed element, only whitespace after "/>" is skipped; no children
                // are read.
                s.ScanWhite();
            }

            // Fields for children that were absent stay null, which matches what the writer omits.
            return l__DIAGNOSTIC_IUMPR_GROUP;
        }
        #endregion
    }
}
