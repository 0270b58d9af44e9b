/*
 * Converts an element with optional S and T attributes, an optional SW-GENERIC-AXIS-PARAM-TYPE-REF
 * child and any number of VF children to and from XML text; a second class does the same for a
 * SHORT-NAME-FRAGMENTS element holding a list of SHORT-NAME-FRAGMENT children. Writing goes from
 * ToXml to ToXmlInternal, which emits the start tag, the attributes, the children in a fixed order
 * and the end tag, and has each child write itself. Reading goes from the string FromXml, which
 * opens a scanner, to the scanner FromXml, which reads attributes, then children in schema order,
 * handing each child element to that child type's FromXml. All readers share one scanner,
 * advancing its buffer offset and its depth and Stack entries in turn. The bScanEndTag out value
 * tells the caller whether the element had content whose closing tag the caller must still match.
 */
using XmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAM;
using System.Collections;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
    public partial class SW_GENERIC_AXIS_PARAM : ARObjectBase
    {
        /// <summary>
        /// Optional child; null means nothing is written for it, and it stays null when the element
        /// is absent on read.
        /// </summary>
        protected SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF m_SW_GENERIC_AXIS_PARAM_TYPE_REF;
        /// <summary>
        /// VF children in document order; null when none were read, and null items are skipped on
        /// write.
        /// </summary>
        protected List<NUMERICAL_VALUE_VARIATION_POINT> m_VF;

        public SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF SW_GENERIC_AXIS_PARAM_TYPE_REF
        {
            get
            {
                return m_SW_GENERIC_AXIS_PARAM_TYPE_REF;
            }
            set
            {
                m_SW_GENERIC_AXIS_PARAM_TYPE_REF = value;
            }
        }


        public List<NUMERICAL_VALUE_VARIATION_POINT> VF
        {
            get
            {
                return m_VF;
            }
            set
            {
                m_VF = value;
            }
        }


        /// <summary>
        /// Appends CR LF after the element so that the next sibling starts on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
        
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Write ('\r', '\n');
        }
        
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper estimate of the start tag's length so the writer grows its buffer once: 5 plus
            // the tag, 5 plus 8 per character of each attribute to leave room for escaping, and 33
            // for the xsi:type text (21 for the type name, 12 for the rest). Example: tag
            // "SW-GENERIC-AXIS-PARAM" (21), S of 4 characters, no T gives 5+21+5+32+5+0+33 = 101.
            int iSize = 5 + sTag.Length
                      + 5 + (m_S == null ? 0 : m_S.Length*8)
                      + 5 + (m_T == null ? 0 : m_T.Length*8)
                      + 21 + 12;

            sbXml.EnsureSize ((uint)iSize);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller expects a different type name, so a reader
            // of the expected type can tell which concrete type follows.
            if (sType != "SW-GENERIC-AXIS-PARAM")
            {
                sbXml.Write(" xsi:type=\"SW-GENERIC-AXIS-PARAM\"");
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
            // The start tag ends with a line break so children begin on new lines.
            sbXml.Write('>', '\r', '\n');
            if (m_SW_GENERIC_AXIS_PARAM_TYPE_REF != null)
            {
                // Passing this child's own type name as the expected type keeps it from writing an
                // xsi:type attribute.
                m_SW_GENERIC_AXIS_PARAM_TYPE_REF.ToXml(sbXml, "SW-GENERIC-AXIS-PARAM-TYPE-REF", "SW-GENERIC-AXIS-PARAMSW-GENERIC-AXIS-PARAM-TYPE-REF");
            }
            // VF items are written after the type reference, the order in which FromXml expects
            // them.
            if (m_VF != null)
            {
                foreach (NUMERICAL_VALUE_VARIATION_POINT r in m_VF)
                {
                    if (r != null)
                    {
                        r.ToXml(sbXml, "VF", "NUMERICAL-VALUE-VARIATION-POINT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }


        /// <summary>
        /// Parses a whole string whose root is expected to be SW-GENERIC-AXIS-PARAM; the scanner is
        /// disposed after parsing, and the end-tag flag is not needed at the root.
        /// </summary>
        public static SW_GENERIC_AXIS_PARAM FromXml(string sXml)
        {
            Guard.Check();
            using (XmlStream s = new XmlStream(sXml, "SW-GENERIC-AXIS-PARAM", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Precondition: the scanner sits just after the element name, at its attributes, and on
        /// return it sits after this element's content but before its closing tag when bScanEndTag
        /// is true.
        /// </summary>
        internal static unsafe SW_GENERIC_AXIS_PARAM FromXml(XmlStream s, out bool bScanEndTag)
        {
            SW_GENERIC_AXIS_PARAM o = new SW_GENERIC_AXIS_PARAM();

            // The flags record which attributes were already read, so a second S= or T= throws
            // Misplaced_Object instead of overwriting the first value.
            for (bool bS = false, bT = false;;)
            {
                s.SkipWhitespace();
                // Two characters are needed to test for a one-letter name followed by '='.
                s.EnsureSize (2);
                // The entry name is set before each test so that errors raised while scanning name
                // the attribute being read.
                s.sEntryName = "S";
                if (s.pwcBuffer [s.iOffset] == 'S' && s.pwcBuffer [s.iOffset + 1] == '=')
                {
                    s.iOffset += 2;
                    if (bS)
                    {
                        throw new XmlScanException (Error.Misplaced_Object, "S", s.sDataName);
                    }
                    o.m_S = s.ScanString ();
                    bS = true;
                    continue;
                }
                s.sEntryName = "T";
                if (s.pwcBuffer [s.iOffset] == 'T' && s.pwcBuffer [s.iOffset + 1] == '=')
                {
                    s.iOffset += 2;
                    if (bT)
                    {
                        throw new XmlScanException (Error.Misplaced_Object, "T", s.sDataName);
                    }
                    o.m_T = s.ScanString ();
                    bT = true;
                    continue;
                }
                // Attribute scanning stops at '>' or "/>"; any other text goes to
                // DoNonRequiredXmlScanException and the loop then tries again.
                if (s.pwcBuffer [s.iOffset] == '>' || (s.pwcBuffer [s.iOffset] == '/' && s.pwcBuffer [s.iOffset+1] == '>'))
                {
                    break;
                }
                s.DoNonRequiredXmlScanException ();
            }
            // Clearing the entry name keeps later errors from naming an attribute.
            s.sEntryName = null;
            bScanEndTag = true;
            // A plain '>' means content follows; otherwise ScanStartTagEnd consumes the rest of
            // the tag and reports whether content follows.
            if (s.pwcBuffer [s.iOffset] == '>')
            {
                s.iOffset++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd ();
            }
            if (bScanEndTag)
            {
                s.SkipWhitespace ();
                // Depth and Stack record the child currently expected.
                s.iDepth++;
                s.Stack [s.iDepth] = "SW-GENERIC-AXIS-PARAM-TYPE-REF";
                // 32 characters cover '<', the 30-character name and the one character IsNameEnd
                // examines.
                s.EnsureSize (32);
                // IsNameEnd(31) keeps a longer name that shares this prefix from being taken as
                // this child.
                if (   s.pwcBuffer [s.iOffset  ] == '<' && s.pwcBuffer [s.iOffset+ 1] == 'S' && s.pwcBuffer [s.iOffset+ 2] == 'W'
                    && s.pwcBuffer [s.iOffset+ 3] == '-' && s.pwcBuffer [s.iOffset+ 4] == 'G' && s.pwcBuffer [s.iOffset+ 5] == 'E'
                    && s.pwcBuffer [s.iOffset+ 6] == 'N' && s.pwcBuffer [s.iOffset+ 7] == 'E' && s.pwcBuffer [s.iOffset+ 8] == 'R'
                    && s.pwcBuffer [s.iOffset+ 9] == 'I' && s.pwcBuffer [s.iOffset+10] == 'C' && s.pwcBuffer [s.iOffset+11] == '-'
                    && s.pwcBuffer [s.iOffset+12] == 'A' && s.pwcBuffer [s.iOffset+13] == 'X' && s.pwcBuffer [s.iOffset+14] == 'I'
                    && s.pwcBuffer [s.iOffset+15] == 'S' && s.pwcBuffer [s.iOffset+16] == '-' && s.pwcBuffer [s.iOffset+17] == 'P'
                    && s.pwcBuffer [s.iOffset+18] == 'A' && s.pwcBuffer [s.iOffset+19] == 'R' && s.pwcBuffer [s.iOffset+20] == 'A'
                    && s.pwcBuffer [s.iOffset+21] == 'M' && s.pwcBuffer [s.iOffset+22] == '-' && s.pwcBuffer [s.iOffset+23] == 'T'
                    && s.pwcBuffer [s.iOffset+24] == 'Y' && s.pwcBuffer [s.iOffset+25] == 'P' && s.pwcBuffer [s.iOffset+26] == 'E'
                    && s.pwcBuffer [s.iOffset+27] == '-' && s.pwcBuffer [s.iOffset+28] == 'R' && s.pwcBuffer [s.iOffset+29] == 'E'
                    && s.pwcBuffer [s.iOffset+30] == 'F' && s.IsNameEnd (31))
                {
                    // The offset moves past '<' and the name so the child's reader starts at its
                    // attributes.
                    s.iOffset += 31;
                    bool bScanEndTagSW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF;
                    o.m_SW_GENERIC_AXIS_PARAM_TYPE_REF = SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF.FromXml(s, out bScanEndTagSW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF);
                    // The closing tag is checked only when the child reported content; 33
                    // characters cover "</", the name and the character after it.
                    if (bScanEndTagSW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF)
                    {
                        s.EnsureSize (33);
                        if (   s.pwcBuffer [s.iOffset] != '<' || s.pwcBuffer [s.iOffset+ 1] != '/' || s.pwcBuffer [s.iOffset+ 2] != 'S'
                            || s.pwcBuffer [s.iOffset+ 3] != 'W' || s.pwcBuffer [s.iOffset+ 4] != '-' || s.pwcBuffer [s.iOffset+ 5] != 'G'
                            || s.pwcBuffer [s.iOffset+ 6] != 'E' || s.pwcBuffer [s.iOffset+ 7] != 'N' || s.pwcBuffer [s.iOffset+ 8] != 'E'
                            || s.pwcBuffer [s.iOffset+ 9] != 'R' || s.pwcBuffer [s.iOffset+10] != 'I' || s.pwcBuffer [s.iOffset+11] != 'C'
                            || s.pwcBuffer [s.iOffset+12] != '-' || s.pwcBuffer [s.iOffset+13] != 'A' || s.pwcBuffer [s.iOffset+14] != 'X'
                            || s.pwcBuffer [s.iOffset+15] != 'I' || s.pwcBuffer [s.iOffset+16] != 'S' || s.pwcBuffer [s.iOffset+17] != '-'
                            || s.pwcBuffer [s.iOffset+18] != 'P' || s.pwcBuffer [s.iOffset+19] != 'A' || s.pwcBuffer [s.iOffset+20] != 'R'
                            || s.pwcBuffer [s.iOffset+21] != 'A' || s.pwcBuffer [s.iOffset+22] != 'M' || s.pwcBuffer [s.iOffset+23] != '-'
                            || s.pwcBuffer [s.iOffset+24] != 'T' || s.pwcBuffer [s.iOffset+25] != 'Y' || s.pwcBuffer [s.iOffset+26] != 'P'
                            || s.pwcBuffer [s.iOffset+27] != 'E' || s.pwcBuffer [s.iOffset+28] != '-' || s.pwcBuffer [s.iOffset+29] != 'R'
                            || s.pwcBuffer [s.iOffset+30] != 'E' || s.pwcBuffer [s.iOffset+31] != 'F')
                        {
                            // Any other text here means the child's closing tag is missing.
                            s.ThrowMissingEndTag ("SW-GENERIC-AXIS-PARAM-TYPE-REF");
                        }
                        // After the 32 characters of "</" and the name, a '>' is consumed
                        // directly; anything else goes to SkipXmlTag.
                        s.iOffset += 32;
                        if (s.pwcBuffer [s.iOffset] == '>')
                        {
                        s.iOffset++;
                    
                        }
                        else
                        {
                            s.SkipXmlTag ();
                        }
                    }
                }
                // Decrementing and then incrementing leaves the depth unchanged, so the VF entry
                // replaces the type reference's entry on the Stack.
                s.iDepth--;
                s.iDepth++;
                s.Stack [s.iDepth] = "VF";
                // Reads VF children for as long as the next tag is exactly VF; whitespace between
                // them is skipped on each pass.
                for (;;)
                {
                    s.SkipWhitespace ();
                    // Four characters cover "<VF" plus the character IsNameEnd examines, so a tag
                    // such as "<VFX" fails and ends the loop.
                    s.EnsureSize (4);
                    if (   s.pwcBuffer [s.iOffset  ] == '<' && s.pwcBuffer [s.iOffset+1] == 'V' && s.pwcBuffer [s.iOffset+2] == 'F'
                        && s.IsNameEnd (3))
                    {
                        s.iOffset += 3;
                        // The list is created only on the first VF, so an element without VF keeps
                        // a null list, which ToXml also treats as nothing to write.
                        if (o.m_VF == null)
                        {
                            o.m_VF = new List <NUMERICAL_VALUE_VARIATION_POINT>();
                        }
                        bool bScanEndTagNUMERICAL_VALUE_VARIATION_POINT;
                        o.m_VF.Add (NUMERICAL_VALUE_VARIATION_POINT.FromXml(s, out bScanEndTagNUMERICAL_VALUE_VARIATION_POINT));
                        if (bScanEndTagNUMERICAL_VALUE_VARIATION_POINT)
                        {
                            s.EnsureSize (5);
                            // "</VF" is four characters, hence the EnsureSize(5) above, which
                            // leaves one more for the '>' test.
                            if (   s.pwcBuffer [s.iOffset] != '<' || s.pwcBuffer [s.iOffset+1] != '/' || s.pwcBuffer [s.iOffset+2] != 'V'
                                || s.pwcBuffer [s.iOffset+3] != 'F')
                            {
                                s.ThrowMissingEndTag ("VF");
                            }
                            s.iOffset += 4;
                            if (s.pwcBuffer [s.iOffset] == '>')
                            {
                                s.iOffset++;
                            }
                            else
                            {
                                s.SkipXmlTag ();
                            }
                        }
                        continue;
                    }
                    // The first tag that is not VF ends the loop; this element's own closing tag
                    // is left for the caller to match.
                    break;
                }
                if (o.m_VF != null)
                {
                    // TrimExcess releases spare capacity left after the list grew.
                    o.m_VF.TrimExcess ();
                }
                // The depth returns to this element's level before control goes back to the
                // caller.
                s.iDepth--;
                s.SkipWhitespace ();
            }
            else
            {
                s.SkipWhitespace ();
            }
            return o;
        }
    }

    /// <summary>
    /// Holds the SHORT-NAME-FRAGMENT children of an element that carries no attributes of its own.
    /// </summary>
    public class SW_GENERIC_AXIS_PARAM_TYPESHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }


        /// <summary>
        /// Appends CR LF after the element so that the next sibling starts on its own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
        
            ToXmlInternal(sbXml, sTag);
            sbXml.Write ('\r', '\n');
        }
        
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // No attributes are written, so the start tag needs only '<', the tag, '>' and a line
            // break.
            int iSize = 5 + sTag.Length;

            sbXml.EnsureSize ((uint)iSize);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT r in m_SHORT_NAME_FRAGMENT)
                {
                    if (r != null)
                    {
                        // The tag and the expected type are the same name, so each fragment writes
                        // no xsi:type attribute.
                        r.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }


        /// <summary>
        /// Parses a whole string whose root is expected to be SHORT-NAME-FRAGMENTS.
        /// </summary>
        public static SW_GENERIC_AXIS_PARAM_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Guard.Check();
            using (XmlStream s = new XmlStream(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe SW_GENERIC_AXIS_PARAM_TYPESHORT_NAME_FRAGMENTS FromXml(XmlStream s, out bool bScanEndTag)
        {
            SW_GENERIC_AXIS_PARAM_TYPESHORT_NAME_FRAGMENTS o = new SW_GENERIC_AXIS_PARAM_TYPESHORT_NAME_FRAGMENTS();

            // With no attributes to read, any text before '>' is passed over by
            // SkipAttributesUntilTagEnd, whose result tells whether content follows.
            bScanEndTag = true;
            if (s.pwcBuffer [s.iOffset] == '>')
            {
                s.iOffset++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            if (bScanEndTag)
            {
                s.iDepth++;
                s.Stack [s.iDepth] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    s.SkipWhitespace ();
                    // 21 characters cover '<', the 19-character name and the character IsNameEnd
                    // examines.
                    s.EnsureSize (21);
                    if (   s.pwcBuffer [s.iOffset  ] == '<' && s.pwcBuffer [s.iOffset+ 1] == 'S' && s.pwcBuffer [s.iOffset+ 2] == 'H'
                        && s.pwcBuffer [s.iOffset+ 3] == 'O' && s.pwcBuffer [s.iOffset+ 4] == 'R' && s.pwcBuffer [s.iOffset+ 5] == 'T'
                        && s.pwcBuffer [s.iOffset+ 6] == '-' && s.pwcBuffer [s.iOffset+ 7] == 'N' && s.pwcBuffer [s.iOffset+ 8] == 'A'
                        && s.pwcBuffer [s.iOffset+ 9] == 'M' && s.pwcBuffer [s.iOffset+10] == 'E' && s.pwcBuffer [s.iOffset+11] == '-'
                        && s.pwcBuffer [s.iOffset+12] == 'F' && s.pwcBuffer [s.iOffset+13] == 'R' && s.pwcBuffer [s.iOffset+14] == 'A'
                        && s.pwcBuffer [s.iOffset+15] == 'G' && s.pwcBuffer [s.iOffset+16] == 'M' && s.pwcBuffer [s.iOffset+17] == 'E'
                        && s.pwcBuffer [s.iOffset+18] == 'N' && s.pwcBuffer [s.iOffset+19] == 'T' && s.IsNameEnd (20))
                    {
                        s.iOffset += 20;
                        // The list is created only on the first fragment, so an empty element
                        // leaves it null.
                        if (o.m_SHORT_NAME_FRAGMENT == null)
                        {
                            o.m_SHORT_NAME_FRAGMENT = new List <ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanEndTagSHORT_NAME_FRAGMENT;
                        o.m_SHORT_NAME_FRAGMENT.Add (ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTagSHORT_NAME_FRAGMENT));
                        if (bScanEndTagSHORT_NAME_FRAGMENT)
                        {
                            // 22 characters cover "</", the 19-character name and the character
                            // after it.
                            s.EnsureSize (22);
                            if (   s.pwcBuffer [s.iOffset] != '<' || s.pwcBuffer [s.iOffset+ 1] != '/' || s.pwcBuffer [s.iOffset+ 2] != 'S'
                                || s.pwcBuffer [s.iOffset+ 3] != 'H' || s.pwcBuffer [s.iOffset+ 4] != 'O' || s.pwcBuffer [s.iOffset+ 5] != 'R'
                                || s.pwcBuffer [s.iOffset+ 6] != 'T' || s.pwcBuffer [s.iOffset+ 7] != '-' || s.pwcBuffer [s.iOffset+ 8] != 'N'
                                || s.pwcBuffer [s.iOffset+ 9] != 'A' || s.pwcBuffer [s.iOffset+10] != 'M' || s.pwcBuffer [s.iOffset+11] != 'E'
                                || s.pwcBuffer [s.iOffset+12] != '-' || s.pwcBuffer [s.iOffset+13] != 'F' || s.pwcBuffer [s.iOffset+14] != 'R'
                                || s.pwcBuffer [s.iOffset+15] != 'A' || s.pwcBuffer [s.iOffset+16] != 'G' || s.pwcBuffer [s.iOffset+17] != 'M'
                                || s.pwcBuffer [s.iOffset+18] != 'E' || s.pwcBuffer [s.iOffset+19] != 'N' || s.pwcBuffer [s.iOffset+20] != 'T')
                            {
                                s.ThrowMissingEndTag ("SHORT-NAME-FRAGMENT");
                            }
                            // The offset moves past "</" and the name; a '>' is consumed directly,
                            // and anything else goes to SkipXmlTag.
                            s.iOffset += 21;
                            if (s.pwcBuffer [s.iOffset] == '>')
                            {
                            s.iOffset++;
                        
                            }
                            else
                            {
                                s.SkipXmlTag ();
                            }
                        }
                        continue;
                    }
                    // The first tag that is not SHORT-NAME-FRAGMENT ends the loop and is left for
                    // the caller.
                    break;
                }
                // TrimExcess releases spare capacity left after the list grew.
                if (o.m_SHORT_NAME_FRAGMENT != null)
                {
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess ();
                }
                s.iDepth--;
                s.SkipWhitespace ();
            }
            else
            {
                s.SkipWhitespace ();
            }
            return o;
        }
    }
}

#pragma warning restore 1591
