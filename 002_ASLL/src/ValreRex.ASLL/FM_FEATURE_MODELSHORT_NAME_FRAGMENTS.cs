/*
 * Converts three related XML element kinds to objects and back: a container of SHORT-NAME-FRAGMENT
 * children, a FEATURE-REF element with a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and text content, and a FEATURE-REFS container of those
 * elements. Writing goes from a public ToXml, which calls VToolbox require, then __ToXml, then
 * appends CRLF, to each non-null child's public ToXml. Reading starts at a public FromXml(string),
 * which opens an XmlScan for the root name, and continues in the internal FromXml(XmlScan, out
 * bool). The internal readers share the scanner's Index, Depth and ExpectedTags, and after each
 * child returns, the container checks that child's closing tag itself.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_MODELSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds the SHORT-NAME-FRAGMENT children of one element, in document order.
    /// </summary>
    public class FM_FEATURE_MODELSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no child element was read, so a round trip of an empty element gives a
        /// null list rather than an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// List of SHORT-NAME-FRAGMENTS, type SHORT-NAME-FRAGMENT (Complex Type).
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        /// <summary>
        /// Convert FM_FEATURE_MODELSHORT_NAME_FRAGMENTS (Complex Type) to XML.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The require call runs before any output is written.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // Only the public entry appends the trailing CRLF, so each element, including each
            // child written through its own ToXml, ends on its own line.
            __ToXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CRLF; for "SHORT-NAME-FRAGMENTS" (20 chars)
            // that is 5 + 20 = 25.
            int nl = 5 + sTag.Length;
            sbXml.Reserve((uint)nl);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            // A null list writes an element with no children; null entries in the list are
            // skipped, not written as empty elements.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT l in m_SHORT_NAME_FRAGMENT)
                {
                    if (l != null)
                        l.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Convert XML to FM_FEATURE_MODELSHORT_NAME_FRAGMENTS (Complex Type).
        /// </summary>
        public static FM_FEATURE_MODELSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is created with the expected root element name and disposed when parsing
            // ends.
            using (var s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The end-tag flag is discarded here because the root's closing tag is left to the
                // scanner's own handling.
                return FromXml(s, out bool bEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor just past the element name; returns the object and, in bScanEndTag,
        /// whether the caller must still check a closing tag.
        /// </summary>
        internal static FM_FEATURE_MODELSHORT_NAME_FRAGMENTS FromXml(XmlScan s, out bool bScanEndTag)
        {
            var o = new FM_FEATURE_MODELSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            unsafe
            {
                // A '>' right at the cursor means content follows; otherwise ScanStartTagEnd
                // decides, and a false result means there is no child content to read.
                if (s.Chars[s.Index] == '>') ++s.Index;
                else bScanEndTag = s.ScanStartTagEnd();

                if (bScanEndTag)
                {
                    // Pushes the expected child name one level deeper for the duration of the
                    // child loop; it is popped at the Depth decrement below, so both must stay
                    // paired.
                    s.Depth += 1;
                    s.ExpectedTags[s.Depth] = "SHORT-NAME-FRAGMENT";
                    while (true)
                    {
                        // Each iteration skips whitespace, then tests whether the next element is
                        // a child of the expected kind.
                        s.SkipWhitespace();
                        s.Reserve(21);
                        // Compares '<', the first name character and fixed packed values at the
                        // cursor, then requires the name to end at offset 20; any mismatch, such
                        // as the parent's own closing tag, ends the loop.
                        if (!(s.Chars[s.Index] == '<' && s.Chars[s.Index + 1] == 'S' &&
                                *(long*)(s.Chars + s.Index + 1) == 23081287397408851L &&
                                *(long*)(s.Chars + s.Index + 5) == 18296208496590932L &&
                                *(long*)(s.Chars + s.Index + 9) == 19703441647796301L &&
                                *(long*)(s.Chars + s.Index + 13) == 21673878153658450L &&
                                *(uint*)(s.Chars + s.Index + 17) == 5111877u &&
                                s.Chars[s.Index + 19] == 'T' &&
                                s.IsNameEnd(20)))
                            break;
                        // Moves the cursor past the 20 characters just matched, leaving it where
                        // the child's FromXml reads attributes or the tag end.
                        s.Index += 20;
                        // The list is created on the first child only, which is what keeps it null
                        // for an element without children.
                        if (o.m_SHORT_NAME_FRAGMENT == null) o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bEndTag));
                        // Only when the child reports that content was read does its closing tag
                        // follow and need checking here.
                        if (bEndTag)
                        {
                            s.Reserve(22);
                            // Compares the closing tag at the cursor against fixed packed values;
                            // on any difference ReportEndTagMismatch is called with the expected
                            // child name.
                            if (*(uint*)(s.Chars + s.Index) != 3080252u ||
                                *(long*)(s.Chars + s.Index + 2) != 23081287397408851L ||
                                *(long*)(s.Chars + s.Index + 6) != 18296208496590932L ||
                                *(long*)(s.Chars + s.Index + 10) != 19703441647796301L ||
                                *(long*)(s.Chars + s.Index + 14) != 21673878153658450L ||
                                *(uint*)(s.Chars + s.Index + 18) != 5111877u ||
                                s.Chars[s.Index + 20] != 'T') s.ReportEndTagMismatch("SHORT-NAME-FRAGMENT");
                            // Skips the 21 matched characters, then consumes '>' directly or lets
                            // SkipEndTagRest handle whatever comes before it.
                            s.Index += 21; if (s.Chars[s.Index] == '>') ++s.Index; else s.SkipEndTagRest();
                        }
                    }
                    // Trims the spare capacity left by list growth once all children are read.
                    if (o.m_SHORT_NAME_FRAGMENT != null) o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    s.Depth--;
                    s.SkipWhitespace();
                }
                else
                {
                    s.SkipWhitespace();
                }
            } // unsafe
            return o;
        }
    }

    /// <summary>
    /// One FEATURE-REF element: the reference fields inherited from ARRefBase as attributes, plus
    /// DEST and text content.
    /// </summary>
    public class FM_FEATURE_MODELFEATURE_REFSFEATURE_REF : ARRefBase
    {
        protected FM_FEATURE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; null when no content was read.
        /// </summary>
        protected string m_Value;
        public FM_FEATURE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

        public string Value { get => m_Value; set => m_Value = value; }


        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __ToXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates output size: fixed lengths for markup plus 8 per character of each present
            // attribute; with tag "FEATURE-REF" (11 chars) and all optional attributes null it
            // comes to 131.
            int nl = 5 + sTag.Length + 8 + 10 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 39 + 12;
            sbXml.Reserve((uint)nl);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects a different type name; the
            // container in this file passes this exact name, so its children omit it.
            if (sType != "FM-FEATURE-MODELFEATURE-REFSFEATURE-REF")
                sbXml.Append(" xsi:type=\"FM-FEATURE-MODELFEATURE-REFSFEATURE-REF\"");
            sbXml.Append(" DEST=\"");
            // DEST is always written as an attribute, but its name is looked up only when its
            // integer value is below 1; otherwise the quotes are left empty.
            if ((int)m_DEST < 1) sbXml.AppendName(EnumNames.FmFeatureSubtypes[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendValue(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendValue(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendValue(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendValue(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendValue(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null value still yields an open and a closing tag, with nothing between them.
            if (m_Value!=null)
            {
                sbXml.AppendValue(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Convert XML to FM_FEATURE_MODELFEATURE_REFSFEATURE_REF (Complex Type).
        /// </summary>
        public static FM_FEATURE_MODELFEATURE_REFSFEATURE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (var s = new XmlScan(sXml, "FEATURE-REF", false))
            {
                return FromXml(s, out bool bEndTag);
            }
        }
        internal static FM_FEATURE_MODELFEATURE_REFSFEATURE_REF FromXml(XmlScan s, out bool bScanEndTag)
        {
            var o = new FM_FEATURE_MODELFEATURE_REFSFEATURE_REF();
            // One flag per attribute, used to reject a second occurrence of the same attribute and
            // to enforce the required DEST.
            bool bDest = false, bS = false, bT = false, bBase = false, bBlueprintValue = false, bIndex = false;
            unsafe
            {
                // Each pass tries the known attribute names in turn; a match reads the value and
                // restarts the loop, so attribute order in the input does not matter.
                while (true)
                {
                    s.SkipWhitespace();
                    s.Reserve(16);
                    s.CurrentAttribute = "DEST";
                    if (s.Chars[s.Index + 1] == 'E' &&
                        *(long*)(s.Chars + s.Index) == 23644254530502724L &&
                        s.Chars[s.Index + 4] == '=') {
                        // Skips the name and '=' (4 + 1 characters) before reading the value.
                        s.Index += 5;
                        if (bDest) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Position);
                        // The value is mapped through the FmFeatureSubtypes name table and cast to
                        // the enum.
                        o.m_DEST = (FM_FEATURE__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.FmFeatureSubtypes);
                        bDest = true;
                        continue;
                    }
                    s.CurrentAttribute = "S";
                    if (*(uint*)(s.Chars + s.Index) == 3997779u) {
                        // Skips a one-letter name and '='; the T branch below does the same.
                        s.Index += 2;
                        if (bS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Position);
                        o.m_S = s.ReadAttribute();
                        bS = true;
                        continue;
                    }
                    s.CurrentAttribute = "T";
                    if (*(uint*)(s.Chars + s.Index) == 3997780u) {
                        s.Index += 2;
                        if (bT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Position);
                        o.m_T = s.ReadAttribute();
                        bT = true;
                        continue;
                    }
                    s.CurrentAttribute = "BASE";
                    if (s.Chars[s.Index + 1] == 'A' &&
                        *(long*)(s.Chars + s.Index) == 19422129879580738L &&
                        s.Chars[s.Index + 4] == '=') {
                        s.Index += 5;
                        if (bBase) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Position);
                        o.m_BASE = s.ReadAttribute();
                        bBase = true;
                        continue;
                    }
                    s.CurrentAttribute = "BLUEPRINT-VALUE";
                    if (s.Chars[s.Index + 1] == 'L' &&
                        *(long*)(s.Chars + s.Index) == 19422138470236226L &&
                        *(long*)(s.Chars + s.Index + 4) == 21955361721417808L &&
                        *(long*)(s.Chars + s.Index + 8) == 18296242856329300L &&
                        *(long*)(s.Chars + s.Index + 12) == 17170269937664076L) {
                        s.Index += 16;
                        if (bBlueprintValue) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Position);
                        o.m_BLUEPRINT_VALUE = s.ReadAttribute();
                        bBlueprintValue = true;
                        continue;
                    }
                    s.CurrentAttribute = "INDEX";
                    if (s.Chars[s.Index + 1] == 'N' &&
                        *(long*)(s.Chars + s.Index) == 19422065455923273L &&
                        *(uint*)(s.Chars + s.Index + 4) == 3997784u) {
                        s.Index += 6;
                        if (bIndex) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Position);
                        o.m_INDEX = s.ReadAttribute();
                        bIndex = true;
                        continue;
                    }
                    // The loop ends at '>' or at "/>"; anything else that matched no known name is
                    // skipped as an unknown attribute.
                    if (s.Chars[s.Index] == '>' || s.Chars[s.Index] == '/' && s.Chars[s.Index + 1] == '>')
                    {
                        break;
                    }
                    s.SkipUnknownAttribute();
                }
            } // unsafe
            // Clears the attribute name set during the loop once all attributes have been read.
            s.CurrentAttribute = null;
            // Thrown after all attributes have been read, so a missing DEST is only detected at
            // the tag end; the message names the type, not the attribute.
            if (bDest == false) throw new XmlScanException(Error.MissingAttribute, "FM-FEATURE-MODELFEATURE-REFSFEATURE-REF", s.Position);
            bScanEndTag = true;
            // As in the containers, '>' means content follows; otherwise ScanValueTagEnd decides
            // whether there is text and a closing tag.
            unsafe { if (s.Chars[s.Index] == '>') ++s.Index; else bScanEndTag = s.ScanValueTagEnd(); }
            if (bScanEndTag)
            {
                string sText = s.ReadText();
                // Joins the text read up to any markup with the rest returned by ReadEndText.
                o.m_Value = string.Concat(sText, s.ReadEndText());
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return o;
        }
    } // class FM_FEATURE_MODELFEATURE_REFSFEATURE_REF

    public class FM_FEATURE_MODELFEATURE_REFS
    {
        /// <summary>
        /// Null when the element had no FEATURE-REF children.
        /// </summary>
        protected List<FM_FEATURE_MODELFEATURE_REFSFEATURE_REF> m_FEATURE_REF;

        /// <summary>
        /// List of FEATURE-REFS, type FM-FEATURE-MODELFEATURE-REFSFEATURE-REF (Complex Type).
        /// </summary>
        public List<FM_FEATURE_MODELFEATURE_REFSFEATURE_REF> FEATURE_REF { get => m_FEATURE_REF; set => m_FEATURE_REF = value; }

        /// <summary>
        /// Convert FM_FEATURE_MODELFEATURE_REFS (Complex Type) to XML.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __ToXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Same size estimate as the other container: '<', tag, '>' and CRLF.
            int nl = 5 + sTag.Length;
            sbXml.Reserve((uint)nl);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (m_FEATURE_REF!=null) 
            {
                foreach (FM_FEATURE_MODELFEATURE_REFSFEATURE_REF l in m_FEATURE_REF)
                {
                    if (l != null)
                        l.ToXml(sbXml, "FEATURE-REF", "FM-FEATURE-MODELFEATURE-REFSFEATURE-REF");
                }
            }
            sbXml.AppendEndTag(sTag);

        }

        /// <summary>
        /// Convert XML to FM_FEATURE_MODELFEATURE_REFS (Complex Type).
        /// </summary>
        public static FM_FEATURE_MODELFEATURE_REFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is created with "FEATURE-REFS" as the expected root element name.
            using (var s = new XmlScan(sXml, "FEATURE-REFS", false))
            {
                return FromXml(s, out bool bEndTag);
            }
        }
        internal static FM_FEATURE_MODELFEATURE_REFS FromXml(XmlScan s, out bool bScanEndTag)
        {
            var o = new FM_FEATURE_MODELFEATURE_REFS();
            bScanEndTag = true;
            unsafe
            {
                if (s.Chars[s.Index] == '>') ++s.Index;
                else bScanEndTag = s.ScanStartTagEnd();

                if (bScanEndTag)
                {
                    s.Depth += 1;
                    // Pushed for the child loop and popped after it, as in the other container.
                    s.ExpectedTags[s.Depth] = "FEATURE-REF";
                    while (true)
                    {
                        s.SkipWhitespace();
                        s.Reserve(13);
                        // Same child test as the other container, with a 12-character match ending
                        // at a name boundary.
                        if (!(s.Chars[s.Index] == '<' && s.Chars[s.Index + 1] == 'F' &&
                                *(long*)(s.Chars + s.Index + 1) == 23644177221091398L &&
                                *(long*)(s.Chars + s.Index + 5) == 12666670310096981L &&
                                *(uint*)(s.Chars + s.Index + 9) == 4522066u &&
                                s.Chars[s.Index + 11] == 'F' &&
                                s.IsNameEnd(12)))
                            break;
                        s.Index += 12;
                        if (o.m_FEATURE_REF == null) o.m_FEATURE_REF = new List<FM_FEATURE_MODELFEATURE_REFSFEATURE_REF>();
                        // The child parses its own attributes and text, then reports whether its
                        // closing tag must be checked here.
                        o.m_FEATURE_REF.Add(FM_FEATURE_MODELFEATURE_REFSFEATURE_REF.FromXml(s, out bool bEndTag));
                        if (bEndTag)
                        {
                            s.Reserve(14);
                            // On a closing tag that differs from the packed values,
                            // ReportEndTagMismatch is called with "FEATURE-REF".
                            if (*(uint*)(s.Chars + s.Index) != 3080252u ||
                                *(long*)(s.Chars + s.Index + 2) != 23644177221091398L ||
                                *(long*)(s.Chars + s.Index + 6) != 12666670310096981L ||
                                *(uint*)(s.Chars + s.Index + 10) != 4522066u ||
                                s.Chars[s.Index + 12] != 'F') s.ReportEndTagMismatch("FEATURE-REF");
                            // Skips the 13 matched characters, then the '>' or the rest of the end
                            // tag.
                            s.Index += 13; if (s.Chars[s.Index] == '>') ++s.Index; else s.SkipEndTagRest();
                        }
                    }
                    // Trims unused capacity only when at least one child was read.
                    if (o.m_FEATURE_REF != null) o.m_FEATURE_REF.TrimExcess();
                    s.Depth--;
                    s.SkipWhitespace();
                }
                else
                {
                    s.SkipWhitespace();
                }
            } // unsafe
            return o;
        }
    }

} // namespace ValreRex.ASLL
