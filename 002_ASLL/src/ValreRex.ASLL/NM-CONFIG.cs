/*
 * Reads and writes one NM-CONFIG XML element, mapping it to and from an object. ToXml and
 * WriteElement reserve buffer space, then write the start tag with an optional xsi:type and the S,
 * T and UUID attributes, each non-null child element in a fixed order, and the end tag. FromXml
 * wraps a string in a scanner, and Scan reads attributes in any order and then child elements in
 * the same fixed order as the writer. The scanner's Pos, Depth, Path and CurrentAttribute are
 * shared across Scan, the children's Scan methods and the small character helpers, which all read
 * at the current Pos.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_CONFIG;
namespace ValreRex.ASLL
{

    using System;
    using System.IO;
    using ValreRex.Toolbox;
    using ValreRex.Xml.Helper;
    using B = ValreRex.ASLL;

    public class NM_CONFIG : ARIdentifiable
    {
        /// <summary>
        /// The five fields below are the child elements this class adds. A null value means the
        /// element is absent: WriteElement skips it, and Scan leaves it null when the tag is not
        /// found at its turn.
        /// </summary>
        protected NM_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected NM_CONFIGNM_CLUSTERS m_NM_CLUSTERS;
        protected NM_CONFIGNM_CLUSTER_COUPLINGS m_NM_CLUSTER_COUPLINGS;
        protected NM_CONFIGNM_IF_ECUS m_NM_IF_ECUS;

        public NM_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get {  
                    return m_SHORT_NAME_FRAGMENTS; 
            }
            set {  
                    m_SHORT_NAME_FRAGMENTS = value; 
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get {  
                    return m_VARIATION_POINT; 
            }
            set {  
                    m_VARIATION_POINT = value; 
            }
        }

        public NM_CONFIGNM_CLUSTERS NM_CLUSTERS
        {
            get {  
                    return m_NM_CLUSTERS; 
            }
            set {  
                    m_NM_CLUSTERS = value; 
            }
        }

        public NM_CONFIGNM_CLUSTER_COUPLINGS NM_CLUSTER_COUPLINGS
        {
            get {  
                    return m_NM_CLUSTER_COUPLINGS; 
            }
            set {  
                    m_NM_CLUSTER_COUPLINGS = value; 
            }
        }

        public NM_CONFIGNM_IF_ECUS NM_IF_ECUS
        {
            get {  
                    return m_NM_IF_ECUS; 
            }
            set {  
                    m_NM_IF_ECUS = value; 
            }
        }

        /// <summary>
        /// Writes the complete element and then a CRLF, so consecutive elements start on their own
        /// lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            this.WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int num;
            // Estimates the characters needed so the writer can grow once before appending. Each
            // attribute character is counted as eight, and fixed amounts cover the tag, the
            // attribute syntax and the line breaks. Example: tag "NM-CONFIG" (9) with S "ab" and
            // no T or UUID gives 5+9+5+16+5+0+8+0+9+12 = 69.
            num = (((((((((5 + sTag.Length) + 5) + ((this.m_S != null) ? (this.m_S.Length * 8) : 0)) + 5) + ((this.m_T != null) ? (this.m_T.Length * 8) : 0)) + 8) + ((this.m_UUID != null) ? (this.m_UUID.Length * 8) : 0)) + 9) + 12);
            sbXml.Ensure((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the type the caller expects differs from
            // "NM-CONFIG". An element written under its own type name carries no attribute.
            if (sType != "NM-CONFIG")
            {
                sbXml.Append(" xsi:type=\"NM-CONFIG\"");
            }
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(this.m_UUID);
                sbXml.Append('"');
            }
            // Closes the start tag with a line break. Each child writes its own element and line
            // ending after this.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order that Scan expects them. Output from this
            // method therefore parses back without an ordering error.
            if (this.m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (this.m_LONG_NAME != null)
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (this.m_DESC != null)
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (this.m_CATEGORY != null)
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (this.m_ADMIN_DATA != null)
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (this.m_INTRODUCTION != null)
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (this.m_ANNOTATIONS != null)
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (this.m_VARIATION_POINT != null)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (this.m_NM_CLUSTERS != null)
            {
                this.m_NM_CLUSTERS.ToXml(sbXml, "NM-CLUSTERS");
            }
            if (this.m_NM_CLUSTER_COUPLINGS != null)
            {
                this.m_NM_CLUSTER_COUPLINGS.ToXml(sbXml, "NM-CLUSTER-COUPLINGS");
            }
            if (this.m_NM_IF_ECUS != null)
            {
                this.m_NM_IF_ECUS.ToXml(sbXml, "NM-IF-ECUS");
            }
            // Closes the element with the tag name passed in by the caller. That name can differ
            // from "NM-CONFIG".
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root is an NM-CONFIG element. The scanner is disposed by the using
        /// block, and the end-tag flag returned by Scan is not used here.
        /// </summary>
        public static NM_CONFIG FromXml(string sXml)
        {
            NM_CONFIG result;
            bool bScanEndTag;
            Guard.Check();
            using (XmlScanner scanner = new XmlScanner(sXml, "NM-CONFIG", false))
            {
                result = NM_CONFIG.Scan(scanner, out bScanEndTag);
            }
            return result;
        }

        /// <summary>
        /// Reads the UTF-16 character at Pos + offset straight from the scanner's buffer through a
        /// pointer, without moving Pos. Callers first call s.Ensure for enough characters to cover
        /// every offset they read.
        /// </summary>
        private static unsafe char CharAt(XmlScanner s, uint offset)
        {
            return ((char*)s.Buffer)[s.Pos + offset];
        }

        /// <summary>
        /// Compares sText with the buffer from Pos + offset, character by character, and returns
        /// false at the first mismatch. Pos never moves, so a failed test leaves the scanner where
        /// it was.
        /// </summary>
        private static bool Matches(XmlScanner s, uint offset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt(s, offset + (uint)i) != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks for '&lt;' followed by the name, then asks IsNameEnd whether the name stops
        /// there. This keeps a longer name with the same prefix from matching. For "SHORT-NAME" (10
        /// characters) it reads offsets 0 to 10 and tests the end at offset 11, which is why the
        /// caller calls Ensure(12).
        /// </summary>
        private static bool IsStartTag(XmlScanner s, string sName)
        {
            return CharAt(s, 0) == '<' && Matches(s, 1, sName) && s.IsNameEnd((uint)sName.Length + 1);
        }

        /// <summary>
        /// Expects "&lt;/" and the name at Pos, and throws through ThrowEndTagExpected otherwise.
        /// Ensure(length + 3) covers those characters plus the one after the name.
        /// </summary>
        private static void ReadEndTag(XmlScanner s, string sName)
        {
            s.Ensure(sName.Length + 3);
            if (!Matches(s, 0, "</") || !Matches(s, 2, sName))
            {
                s.ThrowEndTagExpected(sName);
            }
            // Moves past "</" and the name. A '>' right after is consumed directly; anything else,
            // such as whitespace before '>', is passed over by SkipToTagEnd.
            s.Pos += (uint)sName.Length + 2;
            if (CharAt(s, 0) == '>')
            {
                s.Pos++;
            }
            else
            {
                s.SkipToTagEnd();
            }
        }

        /// <summary>
        /// Scan is entered with Pos just after the element name in its start tag; callers add the
        /// name length plus one for '&lt;'. It returns the parsed object and sets bScanEndTag. When
        /// the flag is true, the element had content, and the caller must read the matching end tag
        /// with ReadEndTag.
        /// </summary>
        internal static NM_CONFIG Scan(XmlScanner s, out bool bScanEndTag)
        {
            NM_CONFIG result;
            result = new NM_CONFIG();
            bool bS;
            // These flags record which attributes have been seen, so a second S, T or UUID throws
            // MULTIPLE_DEF instead of overwriting the first.
            bS = false;
            bool bT;
            bT = false;
            bool bUUID;
            bUUID = false;
            // The attribute loop accepts S, T and UUID in any order and passes over any other
            // attribute with SkipAttribute. It ends only at '>' or "/>". Ensure(5) covers "UUID=",
            // the longest prefix tested, as well as the two characters of "/>".
            do
            {
                s.SkipWhitespace();
                s.Ensure(5);
                // CurrentAttribute names the attribute being tried at each step and is reset to
                // null after the loop.
                s.CurrentAttribute = "S";
                if (Matches(s, 0, "S="))
                {
                    // Pos moves past the name and '=' before the duplicate check.
                    // ReadAttributeValue then starts at the value.
                    s.Pos += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.MULTIPLE_DEF, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (Matches(s, 0, "T="))
                    {
                        s.Pos += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.MULTIPLE_DEF, "T", s.Location);
                        }
                        result.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        if (Matches(s, 0, "UUID="))
                        {
                            s.Pos += 5;
                            if (bUUID)
                            {
                                throw new XmlScanException(Error.MULTIPLE_DEF, "UUID", s.Location);
                            }
                            result.m_UUID = s.ReadAttributeValue();
                            bUUID = true;
                        }
                        else
                        {
                            // Only '>' or "/>" stop the loop. Anything else is treated as an
                            // attribute and skipped, so the loop goes on until the tag closes.
                            if (CharAt(s, 0) == '>' || (CharAt(s, 0) == '/' && CharAt(s, 1) == '>'))
                            {
                                break;
                            }
                            s.SkipAttribute();
                        }
                    }
                }
            }
            while (true);
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means the element has content and an end tag to come. Otherwise
            // CloseStartTag handles the rest of the tag, and its result decides whether children
            // and an end tag follow.
            if (CharAt(s, 0) == '>')
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.CloseStartTag();
            }
            // Children are read in a fixed order, each tried once. Around each one, Depth is
            // raised and Path[Depth] is set to the child's name, then Depth is restored. A child
            // that appears out of sequence is not matched at its turn and is still at Pos when
            // Scan returns. The caller's ReadEndTag then fails on it.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++;
                s.Path[s.Depth] = "SHORT-NAME";
                s.Ensure(12);
                // SHORT-NAME is the only required child. If it is missing, or something else comes
                // first, ELEMENT_OUT_OF_ORDER is thrown with the current location.
                if (IsStartTag(s, "SHORT-NAME"))
                {
                    // Moves past '<' and the ten characters of "SHORT-NAME", leaving Pos where
                    // IDENTIFIER.Scan expects it. Each later child uses the same rule: name length
                    // plus one.
                    s.Pos += 11;
                    bool bShortName;
                    result.m_SHORT_NAME = IDENTIFIER.Scan(s, out bShortName);
                    // The child's Scan reports whether it had content. A self-closing child has no
                    // end tag to read.
                    if (bShortName)
                    {
                        ReadEndTag(s, "SHORT-NAME");
                    }
                }
                else
                {
                    throw new XmlScanException(Error.ELEMENT_OUT_OF_ORDER, "SHORT-NAME", s.Location);
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.Path[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.Ensure(22);
                // From here on, every child is optional. If its start tag is missing, the field
                // stays null and scanning moves to the next name in the sequence.
                if (IsStartTag(s, "SHORT-NAME-FRAGMENTS"))
                {
                    s.Pos += 21;
                    bool bShortNameFragments;
                    result.m_SHORT_NAME_FRAGMENTS = NM_CONFIGSHORT_NAME_FRAGMENTS.Scan(s, out bShortNameFragments);
                    if (bShortNameFragments)
                    {
                        ReadEndTag(s, "SHORT-NAME-FRAGMENTS");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.Path[s.Depth] = "LONG-NAME";
                s.Ensure(11);
                if (IsStartTag(s, "LONG-NAME"))
                {
                    s.Pos += 10;
                    bool bLongName;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bLongName);
                    if (bLongName)
                    {
                        ReadEndTag(s, "LONG-NAME");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.Path[s.Depth] = "DESC";
                s.Ensure(6);
                if (IsStartTag(s, "DESC"))
                {
                    s.Pos += 5;
                    bool bDesc;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bDesc);
                    if (bDesc)
                    {
                        ReadEndTag(s, "DESC");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.Path[s.Depth] = "CATEGORY";
                s.Ensure(10);
                if (IsStartTag(s, "CATEGORY"))
                {
                    s.Pos += 9;
                    bool bCategory;
                    result.m_CATEGORY = CATEGORY_STRING.Scan(s, out bCategory);
                    if (bCategory)
                    {
                        ReadEndTag(s, "CATEGORY");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.Path[s.Depth] = "ADMIN-DATA";
                s.Ensure(12);
                if (IsStartTag(s, "ADMIN-DATA"))
                {
                    s.Pos += 11;
                    bool bAdminData;
                    result.m_ADMIN_DATA = B.ADMIN_DATA.Scan(s, out bAdminData);
                    if (bAdminData)
                    {
                        ReadEndTag(s, "ADMIN-DATA");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.Path[s.Depth] = "INTRODUCTION";
                s.Ensure(14);
                if (IsStartTag(s, "INTRODUCTION"))
                {
                    s.Pos += 13;
                    bool bIntroduction;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bIntroduction);
                    if (bIntroduction)
                    {
                        ReadEndTag(s, "INTRODUCTION");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.Path[s.Depth] = "ANNOTATIONS";
                s.Ensure(13);
                if (IsStartTag(s, "ANNOTATIONS"))
                {
                    s.Pos += 12;
                    bool bAnnotations;
                    result.m_ANNOTATIONS = B.ANNOTATIONS.Scan(s, out bAnnotations);
                    if (bAnnotations)
                    {
                        ReadEndTag(s, "ANNOTATIONS");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.Path[s.Depth] = "VARIATION-POINT";
                s.Ensure(17);
                if (IsStartTag(s, "VARIATION-POINT"))
                {
                    s.Pos += 16;
                    bool bVariationPoint;
                    // The B alias refers to this namespace, so these Scan calls reach the types of
                    // the same names rather than the properties declared in this class.
                    result.m_VARIATION_POINT = B.VARIATION_POINT.Scan(s, out bVariationPoint);
                    if (bVariationPoint)
                    {
                        ReadEndTag(s, "VARIATION-POINT");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.Path[s.Depth] = "NM-CLUSTERS";
                s.Ensure(13);
                if (IsStartTag(s, "NM-CLUSTERS"))
                {
                    s.Pos += 12;
                    bool bNmClusters;
                    result.m_NM_CLUSTERS = NM_CONFIGNM_CLUSTERS.Scan(s, out bNmClusters);
                    if (bNmClusters)
                    {
                        ReadEndTag(s, "NM-CLUSTERS");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.Path[s.Depth] = "NM-CLUSTER-COUPLINGS";
                s.Ensure(22);
                if (IsStartTag(s, "NM-CLUSTER-COUPLINGS"))
                {
                    s.Pos += 21;
                    bool bNmClusterCouplings;
                    result.m_NM_CLUSTER_COUPLINGS = NM_CONFIGNM_CLUSTER_COUPLINGS.Scan(s, out bNmClusterCouplings);
                    if (bNmClusterCouplings)
                    {
                        ReadEndTag(s, "NM-CLUSTER-COUPLINGS");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.Path[s.Depth] = "NM-IF-ECUS";
                s.Ensure(12);
                if (IsStartTag(s, "NM-IF-ECUS"))
                {
                    s.Pos += 11;
                    bool bNmIfEcus;
                    result.m_NM_IF_ECUS = NM_CONFIGNM_IF_ECUS.Scan(s, out bNmIfEcus);
                    if (bNmIfEcus)
                    {
                        ReadEndTag(s, "NM-IF-ECUS");
                    }
                }
                // After the last child, only whitespace is consumed. The caller reads this
                // element's end tag when bScanEndTag is true.
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // A self-closing NM-CONFIG has no children, so SHORT-NAME is not required in this
                // case. The result holds only the attributes that were read.
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
