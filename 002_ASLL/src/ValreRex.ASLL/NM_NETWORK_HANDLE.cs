/*
 * Reads and writes the NM-NETWORK-HANDLE XML element, with optional S and T attributes and the
 * children SHORT-NAME, SHORT-NAME-FRAGMENTS, PARTIAL-NETWORK-REFS and VLAN-REFS. ToXml writes the
 * start tag and attributes, has each non-null child write itself, then closes the tag.
 * FromXml(string) opens a scanner on the text and passes it to the scanner overload, which reads
 * the attributes and then the children in one fixed order, each through its own type's FromXml.
 * The scanner's position, level counter and tag stack are shared with every nested parse, so each
 * call must leave the position just past what it consumed.
 */
using XmlScanner_ = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_NETWORK_HANDLE;
using ValreRex.Xml.Helper;
using d.h;


namespace ValreRex.ASLL
{
    public partial class NM_NETWORK_HANDLE : ARReferrable
    {
        /// <summary>
        /// Optional children; a null field is skipped when writing and stays null when its element
        /// is absent from the input.
        /// </summary>
        protected NM_NETWORK_HANDLESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected NM_NETWORK_HANDLEPARTIAL_NETWORK_REFS m_PARTIAL_NETWORK_REFS;
        protected NM_NETWORK_HANDLEVLAN_REFS m_VLAN_REFS;
        public NM_NETWORK_HANDLESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public NM_NETWORK_HANDLEPARTIAL_NETWORK_REFS PARTIAL_NETWORK_REFS { get => m_PARTIAL_NETWORK_REFS; set => m_PARTIAL_NETWORK_REFS = value; }
        public NM_NETWORK_HANDLEVLAN_REFS VLAN_REFS { get => m_VLAN_REFS; set => m_VLAN_REFS = value; }
        #region XML Serialization
        /// <summary>
        /// ToXml0 writes the element itself; this wrapper adds one CRLF after its end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            oop.Check();
            ToXml0(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Buffer estimate from the tag and attribute lengths. For example, tag
            // "NM-NETWORK-HANDLE" (17 chars), S null and T "ab" give 5+17+5+0+5+16+17+12 = 77.
            int iCap = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 17 + 12;
            sbXml.Reserve((uint)iCap);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own.
            if (sType != "NM-NETWORK-HANDLE")
            {
                sbXml.Append(" xsi:type=\"NM-NETWORK-HANDLE\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                // Attribute values go through AppendEscaped, while tag names and fixed text are
                // appended as they are.
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>','\r','\n');
            // Children are written in the same order that FromXml expects them.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_PARTIAL_NETWORK_REFS != null)
            {
                m_PARTIAL_NETWORK_REFS.ToXml(sbXml, "PARTIAL-NETWORK-REFS");
            }
            if (m_VLAN_REFS != null)
            {
                m_VLAN_REFS.ToXml(sbXml, "VLAN-REFS");
            }
            sbXml.EndTag(sTag);
        }//End of ToXml
        public static NM_NETWORK_HANDLE FromXml(string sXml)
        {
            oop.Check();
            using (XmlScanner_ scan = new XmlScanner_(sXml, "NM-NETWORK-HANDLE", false))
            {
                return FromXml(scan, out _);
            }
        }//End of Parse
        /// <summary>
        /// Parses from the current scanner position, which must be just after the element name.
        /// bScanEndTag reports whether the element has content, in which case the caller must
        /// consume its end tag.
        /// </summary>
        internal static unsafe NM_NETWORK_HANDLE FromXml(XmlScanner_ s, out bool bScanEndTag)
        {
            NM_NETWORK_HANDLE o = new NM_NETWORK_HANDLE();
            bool bHasS = false;
            bool bHasT = false;
            while (true)
            {
                s.SkipWSpc();
                // 2 matches the length of the "S=" and "T=" tokens tested next.
                s.Advance(2);
                s.sAttribute = "S";
                if (IsAt(s.psxml + s.sxml_pos, "S="))
                {
                    s.sxml_pos += 2;
                    // A repeated S or T attribute throws rather than keeping either value.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }
                    o.m_S = s.ReadAttributeValue();
                    bHasS = true;
                }
                else
                {
                    s.sAttribute = "T";
                    if (IsAt(s.psxml + s.sxml_pos, "T="))
                    {
                        s.sxml_pos += 2;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                        }
                        o.m_T = s.ReadAttributeValue();
                        bHasT = true;
                    }
                    else
                    {
                        // The loop ends only at '>' or "/>". Any attribute other than S or T is
                        // passed over by SkipAttribute.
                        if (s.psxml[s.sxml_pos] == '>' || IsAt(s.psxml + s.sxml_pos, "/>"))
                        {
                            break;
                        }
                        s.SkipAttribute();
                    }
                }
            }
            s.sAttribute = null;
            bScanEndTag = true;
            // A plain '>' is consumed here. Otherwise the result of FindAttributesEnd decides
            // whether any children are read.
            if (s.psxml[s.sxml_pos] == '>') s.sxml_pos++;
            else
            bScanEndTag = s.FindAttributesEnd();
            if (bScanEndTag)
            {
                s.SkipWSpc();
                s.iLevel++;
                // The child name is pushed onto the scanner's tag stack at the next level before
                // the match and popped after it.
                s.aTag[s.iLevel] = "SHORT-NAME";
                s.Advance(12);
                // The text test is followed by MatchSubTags, and both must succeed before the
                // child is parsed.
                if (IsAt(s.psxml + s.sxml_pos, "<SHORT-NAME") && s.MatchSubTags(11))
                {
                    // 11 is the length of "<SHORT-NAME", so the child parser starts at its
                    // attributes or at '>'.
                    s.sxml_pos += 11;
                    bool bOne;
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bOne);
                    // When the child had content, this parser consumes its end tag: "</SHORT-NAME"
                    // (12 chars), then either '>' directly or SkipToTagClose for anything before
                    // it.
                    if (bOne)
                    {
                        s.Advance(13);
                        if (!IsAt(s.psxml + s.sxml_pos, "</SHORT-NAME")) s.ErrExpecting("SHORT-NAME");
                        s.sxml_pos += 12;
                        if (s.psxml[s.sxml_pos] == '>') s.sxml_pos++;
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is required: if it is absent, parsing stops with MissingElement.
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
                }
                s.iLevel--;
                s.SkipWSpc();
                s.iLevel++;
                s.aTag[s.iLevel] = "SHORT-NAME-FRAGMENTS";
                s.Advance(22);
                // The remaining children are optional. When one is absent, its field stays null
                // and only whitespace is consumed. A child appearing out of this order is not
                // matched at this point.
                if (IsAt(s.psxml + s.sxml_pos, "<SHORT-NAME-FRAGMENTS") && s.MatchSubTags(21))
                {
                    s.sxml_pos += 21;
                    bool bOne;
                    o.m_SHORT_NAME_FRAGMENTS = NM_NETWORK_HANDLESHORT_NAME_FRAGMENTS.FromXml(s, out bOne);
                    if (bOne)
                    {
                        s.Advance(23);
                        if (!IsAt(s.psxml + s.sxml_pos, "</SHORT-NAME-FRAGMENTS")) s.ErrExpecting("SHORT-NAME-FRAGMENTS");
                        s.sxml_pos += 22;
                        if (s.psxml[s.sxml_pos] == '>') s.sxml_pos++;
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWSpc();
                s.iLevel++;
                s.aTag[s.iLevel] = "PARTIAL-NETWORK-REFS";
                s.Advance(22);
                if (IsAt(s.psxml + s.sxml_pos, "<PARTIAL-NETWORK-REFS") && s.MatchSubTags(21))
                {
                    s.sxml_pos += 21;
                    bool bOne;
                    o.m_PARTIAL_NETWORK_REFS = NM_NETWORK_HANDLEPARTIAL_NETWORK_REFS.FromXml(s, out bOne);
                    if (bOne)
                    {
                        s.Advance(23);
                        if (!IsAt(s.psxml + s.sxml_pos, "</PARTIAL-NETWORK-REFS")) s.ErrExpecting("PARTIAL-NETWORK-REFS");
                        s.sxml_pos += 22;
                        if (s.psxml[s.sxml_pos] == '>') s.sxml_pos++;
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.iLevel--;
                s.SkipWSpc();
                s.iLevel++;
                s.aTag[s.iLevel] = "VLAN-REFS";
                s.Advance(11);
                if (IsAt(s.psxml + s.sxml_pos, "<VLAN-REFS") && s.MatchSubTags(10))
                {
                    s.sxml_pos += 10;
                    bool bOne;
                    o.m_VLAN_REFS = NM_NETWORK_HANDLEVLAN_REFS.FromXml(s, out bOne);
                    if (bOne)
                    {
                        s.Advance(12);
                        if (!IsAt(s.psxml + s.sxml_pos, "</VLAN-REFS")) s.ErrExpecting("VLAN-REFS");
                        s.sxml_pos += 11;
                        if (s.psxml[s.sxml_pos] == '>') s.sxml_pos++;
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                // The position is left at the parent's end tag, which the caller reads.
                s.iLevel--;
                s.SkipWSpc();
            }
            else s.SkipWSpc();
            return o;
        }//End of Parse
        /// <summary>
        /// Compares sText char by char against the text at p, stopping at the first mismatch; an
        /// empty sText gives true.
        /// </summary>
        private static unsafe bool IsAt(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i]) return false;
            }
            return true;
        }
        #endregion XML Serialization
    }//End of class NM_NETWORK_HANDLE
}//End of namespace ValreRex.ASLL
