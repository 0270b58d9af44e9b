/*
 * Converts an SO-AD-ROUTING-GROUP element between object form and XML text. ToXml and ToXmlInner
 * write the opening tag with the S, T and UUID attributes, then each non-null child in a fixed
 * order, then the closing tag. FromXml reads the same layout back with a pointer-based scanner
 * over the input buffer. The reader first loops over attributes, then tests once for each child
 * element, in the same order the writer emits them. Both directions work on the writer or scanner
 * passed in by the caller, and each nested child ToXml or FromXml call moves that shared position
 * forward.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SO_AD_ROUTING_GROUP;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;

using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds the SHORT-NAME-FRAGMENTS, VARIATION-POINT and EVENT-GROUP-CONTROL-TYPE children. The
    /// other fields serialized here (m_S, m_T, m_UUID, m_SHORT_NAME and the rest) are not declared
    /// in this class.
    /// </summary>
    public class SO_AD_ROUTING_GROUP : ARIdentifiable
    {

        /// <summary>
        /// Each of these three fields stays null when its element is absent from parsed input. A
        /// null value is left out entirely on output.
        /// </summary>
        protected SO_AD_ROUTING_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected EVENT_GROUP_CONTROL_TYPE_ENUM m_EVENT_GROUP_CONTROL_TYPE;
        //
        // Public methods
        //
        public SO_AD_ROUTING_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public EVENT_GROUP_CONTROL_TYPE_ENUM EVENT_GROUP_CONTROL_TYPE
        {
            get { return m_EVENT_GROUP_CONTROL_TYPE; }
            set { m_EVENT_GROUP_CONTROL_TYPE = value; }
        }

        //
        // Public overrides
        //
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // A null or empty tag would produce a bare '<' with no name. The assertion only runs
            // in debug builds.
            Debug.Assert(sTag != null && sTag != "");
            RuntimeCheck.Verify();

            // ToXmlInner writes the whole element; ToXml only adds the CR LF after its closing
            // tag.
            ToXmlInner(sbXml, sTag, sType);

            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Debug.Assert(sTag != null && sTag != "");
            // Size estimate passed to Reserve. It is a fixed amount per part plus the tag length,
            // plus eight units per character of each attribute value that is present. Example: tag
            // "SO-AD-ROUTING-GROUP" (19 characters), S and T null, and a 36-character UUID give
            // 5+19+5+5+8+288+19+12 = 361.
            uint nFullSize = (uint)(
                5 + sTag.Length +
                5 + ((m_S != null) ? m_S.Length * 8 : 0) +
                5 + ((m_T != null) ? m_T.Length * 8 : 0) +
                8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) +
                19 +
                12
               );
            sbXml.Reserve(nFullSize);
            // The tag name is written as given; only attribute values below go through
            // WriteEscaped.
            sbXml.Write('<');    sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type differs. With sType
            // "SO-AD-ROUTING-GROUP" the tag is bare; with any other sType the attribute names this
            // element's actual type.
            if (sType != "SO-AD-ROUTING-GROUP")
            {
                sbXml.Write(" xsi:type=\"SO-AD-ROUTING-GROUP\"");
            }

            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S); sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T); sbXml.Write('"');
            }

            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID); sbXml.Write('"');
            }

            // The opening tag is always closed with '>' and a line break, even when no child
            // follows, so this method never emits the empty-element form.
            sbXml.Write('>', '\r', '\n');

            // Children are written in the same order in which FromXml tests for them. The reader
            // checks each child only once and in sequence, so reordering here means reordering the
            // reader too.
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
            if (m_EVENT_GROUP_CONTROL_TYPE != null)
            {
                m_EVENT_GROUP_CONTROL_TYPE.ToXml(sbXml, "EVENT-GROUP-CONTROL-TYPE", "EVENT-GROUP-CONTROL-TYPE-ENUM");
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Entry point for a whole XML string. The scanner is created for the root name
        /// SO-AD-ROUTING-GROUP and disposed by the using block once parsing returns.
        /// </summary>
        public static SO_AD_ROUTING_GROUP FromXml(string sXml)
        {
            Debug.Assert(sXml != null);
            RuntimeCheck.Verify();

            using (XmlScan s = new XmlScan(sXml, "SO-AD-ROUTING-GROUP", false))
            {
                bool   bScanEndTag;
                // bScanEndTag is discarded, and the root element's own closing tag is not consumed
                // by the inner FromXml.
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses one element starting just after its name inside the opening tag. This is the
        /// position each child call below is given after dwp skips '&lt;' and the name. It returns
        /// the object and sets bScanEndTag to say whether a separate closing tag follows; that
        /// closing tag is left for the caller to consume.
        /// </summary>
        internal static unsafe SO_AD_ROUTING_GROUP FromXml(XmlScan s, out bool bScanEndTag)
        {
            // Children absent from the input leave their fields null.
            SO_AD_ROUTING_GROUP that = new SO_AD_ROUTING_GROUP(); // return

            // These flags make a second S, T or UUID attribute throw DuplicateAttribute instead of
            // overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            while (true)
            {
                s.SkipBlanks();
                // Five characters are reserved because the widest test in this loop, the one for
                // UUID, reads offsets 0 through 4.
                s.Reserve(5);
                // sScanName is set before each test so that a DuplicateAttribute thrown inside the
                // branch names the attribute being read.
                s.sScanName = "S";
                // One 32-bit read compares two characters at once, the attribute name and its '='.
                // dwp then skips both.
                if (*(uint*)(s.pBuf + s.dwp) == 3997779u /*"S="*/)
                {
                    s.dwp += 2;

                    if (bS) throw new XmlScanException(Error.DuplicateAttribute, s.sScanName, s.sLL);
                    that.m_S = s.FetchString();
                    bS = true;
                }
                else
                {
                    s.sScanName = "T";
                    if (*(uint*)(s.pBuf + s.dwp) == 3997780u /*"T="*/)
                    {
                        s.dwp += 2;

                        if (bT) throw new XmlScanException(Error.DuplicateAttribute, s.sScanName, s.sLL);
                        that.m_T = s.FetchString();
                        bT = true;
                    }
                    else
                    {
                        s.sScanName = "UUID";
                        // The single-character test on 'U' runs first, so the 64-bit read over
                        // four characters is made only when the first character already matches.
                        // The '=' at offset 4 is then checked, and dwp skips all five.
                        if (s.pBuf[s.dwp] == 'U' && *(long*)(s.pBuf + s.dwp) == 19140611954507861L /*"UUID"*/ &&
                            s.pBuf[s.dwp + 4] == '=')
                        {
                            s.dwp += 5;

                            if (bUUID) throw new XmlScanException(Error.DuplicateAttribute, s.sScanName, s.sLL);
                            that.m_UUID = s.FetchString();
                            bUUID = true;
                        }
                        else
                        {
                            // Only '>' or "/>" ends the loop, and dwp is left on that character.
                            // Any other text here is treated as an unrecognized attribute and
                            // skipped.
                            if (s.pBuf[s.dwp] == '>' ||
                                s.pBuf[s.dwp] == '/' && s.pBuf[s.dwp + 1] == '>' /*"/>"*/) break;

                            s.SkipErrorAttribute();
                        }
                    }
                }
            }

            s.sScanName = null;
            // bScanEndTag stays true when '>' ends the opening tag, meaning content and a closing
            // tag follow. On "/>" it takes the result of SkipSlashGt instead.
            bScanEndTag = true;
            if (s.pBuf[s.dwp] == '>')
            {
                s.dwp++;
            }
            else
            {
                // Empty element
                bScanEndTag = s.SkipSlashGt();
            }

            // Content is scanned only when a closing tag is expected. An empty element goes
            // straight to the else branch with every child left null.
            if (bScanEndTag)
            {
                bool bSubEndTag;

                // Each child follows the same steps: skip blanks, push the child's name on
                // sTagStack, and reserve enough characters for the comparisons. It then matches
                // '<', the name and a name end, parses the child, consumes its closing tag and
                // pops the stack.
                s.SkipBlanks();
                s.sTagStack[++s.iTag] = "SHORT-NAME";
                // Twelve characters: '<', the ten characters of SHORT-NAME, and one more for the
                // IsNameEnd check at offset 11.
                s.Reserve(12);
                if (s.pBuf[s.dwp] == '<' && s.pBuf[s.dwp + 1] == 'S' &&
                    *(long*)(s.pBuf + s.dwp + 1) == 23081287397408851L &&
                    *(long*)(s.pBuf + s.dwp + 5) == 18296208496590932L &&
                    *(uint*)(s.pBuf + s.dwp + 9) == 4522061u && s.IsNameEnd(11u))
                {
                    // 11 = '<' plus the ten characters of SHORT-NAME. This leaves dwp just after
                    // the name, which is where the child's FromXml starts reading.
                    s.dwp += 11;
                    that.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bSubEndTag);
                    // A false bSubEndTag means the child was an empty element, so there is no
                    // closing tag to consume.
                    if (bSubEndTag)
                    {
                        s.Reserve(13);
                        // If the expected closing tag is not at dwp, SkipEndTag is called with the
                        // name. Then dwp moves 12 characters ("</" plus the ten of SHORT-NAME),
                        // and '>' is consumed either directly or by SkipToGt.
                        if (*(uint*)(s.pBuf + s.dwp) != 3080252u /*"</"*/ ||
                            *(long*)(s.pBuf + s.dwp + 2) != 23081287397408851L ||
                            *(long*)(s.pBuf + s.dwp + 6) != 18296208496590932L ||
                            *(uint*)(s.pBuf + s.dwp + 10) != 4522061u)
                            s.SkipEndTag("SHORT-NAME");

                        s.dwp += 12;

                        if (s.pBuf[s.dwp] == '>') s.dwp++;
                        else s.SkipToGt();
                    }
                }
                else throw new XmlScanException(Error.MandatoryAttribute, "SHORT-NAME", s.sLL);
                // This line is reached only when SHORT-NAME matched. An absent SHORT-NAME throws
                // MandatoryAttribute above, making it the only child this reader requires.
                s.iTag--;

                s.SkipBlanks();
                // For each optional child, the name is pushed before the test and popped right
                // after it, whether or not the element matched, so iTag is back at its entry value
                // before the next child.
                s.sTagStack[++s.iTag] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                // This check shares its first two 64-bit comparisons with the SHORT-NAME check;
                // the later comparisons and IsNameEnd(21u) tell the two apart. 21 = '<' plus the
                // twenty characters of SHORT-NAME-FRAGMENTS.
                if (s.pBuf[s.dwp] == '<' && s.pBuf[s.dwp + 1] == 'S' &&
                    *(long*)(s.pBuf + s.dwp + 1) == 23081287397408851L &&
                    *(long*)(s.pBuf + s.dwp + 5) == 18296208496590932L &&
                    *(long*)(s.pBuf + s.dwp + 9) == 19703441647796301L &&
                    *(long*)(s.pBuf + s.dwp + 13) == 21673878153658450L &&
                    *(long*)(s.pBuf + s.dwp + 17) == 23362783849349189L && s.IsNameEnd(21u))
                {
                    s.dwp += 21;
                    that.m_SHORT_NAME_FRAGMENTS = SO_AD_ROUTING_GROUPSHORT_NAME_FRAGMENTS.FromXml(s, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        s.Reserve(23);
                        if (*(uint*)(s.pBuf + s.dwp) != 3080252u /*"</"*/ ||
                            *(long*)(s.pBuf + s.dwp + 2) != 23081287397408851L ||
                            *(long*)(s.pBuf + s.dwp + 6) != 18296208496590932L ||
                            *(long*)(s.pBuf + s.dwp + 10) != 19703441647796301L ||
                            *(long*)(s.pBuf + s.dwp + 14) != 21673878153658450L ||
                            *(long*)(s.pBuf + s.dwp + 18) != 23362783849349189L)
                            s.SkipEndTag("SHORT-NAME-FRAGMENTS");

                        // 22 = "</" plus the twenty characters of SHORT-NAME-FRAGMENTS.
                        s.dwp += 22;

                        if (s.pBuf[s.dwp] == '>') s.dwp++;
                        else s.SkipToGt();
                    }
                }
                // Optional.
                s.iTag--;

                s.SkipBlanks();
                s.sTagStack[++s.iTag] = "LONG-NAME";
                s.Reserve(11);
                // LONG-NAME has nine characters. Two 64-bit reads cover offsets 1 through 8, the
                // single character at offset 9 completes the name, and IsNameEnd(10u) tests the
                // position right after it.
                if (s.pBuf[s.dwp] == '<' && s.pBuf[s.dwp + 1] == 'L' &&
                    *(long*)(s.pBuf + s.dwp + 1) == 19985058359083084L &&
                    *(long*)(s.pBuf + s.dwp + 5) == 21673852384706605L &&
                    s.pBuf[s.dwp + 9] == 'E' && s.IsNameEnd(10u))
                {
                    s.dwp += 10;
                    that.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        s.Reserve(12);
                        if (*(uint*)(s.pBuf + s.dwp) != 3080252u /*"</"*/ ||
                            *(long*)(s.pBuf + s.dwp + 2) != 19985058359083084L ||
                            *(long*)(s.pBuf + s.dwp + 6) != 21673852384706605L ||
                            s.pBuf[s.dwp + 10] != 'E')
                            s.SkipEndTag("LONG-NAME");

                        s.dwp += 11;

                        if (s.pBuf[s.dwp] == '>') s.dwp++;
                        else s.SkipToGt();
                    }
                }
                // Optional.
                s.iTag--;

                s.SkipBlanks();
                s.sTagStack[++s.iTag] = "DESC";
                s.Reserve(6);
                // One 64-bit read covers all four characters of DESC, so the only other tests are
                // '<' and the name end at offset 5.
                if (s.pBuf[s.dwp] == '<' && s.pBuf[s.dwp + 1] == 'D' &&
                    *(long*)(s.pBuf + s.dwp + 1) == 18859179926421572L && s.IsNameEnd(5u))
                {
                    s.dwp += 5;
                    that.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        s.Reserve(7);
                        if (*(uint*)(s.pBuf + s.dwp) != 3080252u /*"</"*/ ||
                            *(long*)(s.pBuf + s.dwp + 2) != 18859179926421572L)
                            s.SkipEndTag("DESC");

                        s.dwp += 6;

                        if (s.pBuf[s.dwp] == '>') s.dwp++;
                        else s.SkipToGt();
                    }
                }
                // Optional.
                s.iTag--;

                s.SkipBlanks();
                s.sTagStack[++s.iTag] = "CATEGORY";
                s.Reserve(10);
                // The eight characters of CATEGORY fit exactly in two 64-bit reads starting at
                // offset 1.
                if (s.pBuf[s.dwp] == '<' && s.pBuf[s.dwp + 1] == 'C' &&
                    *(long*)(s.pBuf + s.dwp + 1) == 19422134174548035L &&
                    *(long*)(s.pBuf + s.dwp + 5) == 25051625119744071L && s.IsNameEnd(9u))
                {
                    s.dwp += 9;
                    that.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        s.Reserve(11);
                        if (*(uint*)(s.pBuf + s.dwp) != 3080252u /*"</"*/ ||
                            *(long*)(s.pBuf + s.dwp + 2) != 19422134174548035L ||
                            *(long*)(s.pBuf + s.dwp + 6) != 25051625119744071L)
                            s.SkipEndTag("CATEGORY");

                        s.dwp += 10;

                        if (s.pBuf[s.dwp] == '>') s.dwp++;
                        else s.SkipToGt();
                    }
                }
                // Optional.
                s.iTag--;

                s.SkipBlanks();
                s.sTagStack[++s.iTag] = "ADMIN-DATA";
                s.Reserve(12);
                // ADMIN-DATA has ten characters: two 64-bit reads, then one 32-bit read for the
                // last two.
                if (s.pBuf[s.dwp] == '<' && s.pBuf[s.dwp + 1] == 'A' &&
                    *(long*)(s.pBuf + s.dwp + 1) == 20548004016816193L &&
                    *(long*)(s.pBuf + s.dwp + 5) == 18296165546917966L &&
                    *(uint*)(s.pBuf + s.dwp + 9) == 4259924u && s.IsNameEnd(11u))
                {
                    s.dwp += 11;
                    that.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        s.Reserve(13);
                        if (*(uint*)(s.pBuf + s.dwp) != 3080252u /*"</"*/ ||
                            *(long*)(s.pBuf + s.dwp + 2) != 20548004016816193L ||
                            *(long*)(s.pBuf + s.dwp + 6) != 18296165546917966L ||
                            *(uint*)(s.pBuf + s.dwp + 10) != 4259924u)
                            s.SkipEndTag("ADMIN-DATA");

                        s.dwp += 12;

                        if (s.pBuf[s.dwp] == '>') s.dwp++;
                        else s.SkipToGt();
                    }
                }
                // Optional.
                s.iTag--;

                s.SkipBlanks();
                s.sTagStack[++s.iTag] = "INTRODUCTION";
                s.Reserve(14);
                // INTRODUCTION has twelve characters, three 64-bit reads, so the name end is
                // tested at offset 13.
                if (s.pBuf[s.dwp] == '<' && s.pBuf[s.dwp + 1] == 'I' &&
                    *(long*)(s.pBuf + s.dwp + 1) == 23081308872638537L &&
                    *(long*)(s.pBuf + s.dwp + 5) == 18859188516290639L &&
                    *(long*)(s.pBuf + s.dwp + 9) == 21955387490631764L && s.IsNameEnd(13u))
                {
                    s.dwp += 13;
                    that.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        s.Reserve(15);
                        if (*(uint*)(s.pBuf + s.dwp) != 3080252u /*"</"*/ ||
                            *(long*)(s.pBuf + s.dwp + 2) != 23081308872638537L ||
                            *(long*)(s.pBuf + s.dwp + 6) != 18859188516290639L ||
                            *(long*)(s.pBuf + s.dwp + 10) != 21955387490631764L)
                            s.SkipEndTag("INTRODUCTION");

                        s.dwp += 14;

                        if (s.pBuf[s.dwp] == '>') s.dwp++;
                        else s.SkipToGt();
                    }
                }
                // Optional.
                s.iTag--;

                s.SkipBlanks();
                s.sTagStack[++s.iTag] = "ANNOTATIONS";
                s.Reserve(13);
                // ANNOTATIONS has eleven characters: two 64-bit reads, one 32-bit read and the
                // single 'S' at offset 11.
                if (s.pBuf[s.dwp] == '<' && s.pBuf[s.dwp + 1] == 'A' &&
                    *(long*)(s.pBuf + s.dwp + 1) == 22236858172702785L &&
                    *(long*)(s.pBuf + s.dwp + 5) == 20548034081390676L &&
                    *(uint*)(s.pBuf + s.dwp + 9) == 5111887u &&
                    s.pBuf[s.dwp + 11] == 'S' && s.IsNameEnd(12u))
                {
                    s.dwp += 12;
                    that.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        s.Reserve(14);
                        if (*(uint*)(s.pBuf + s.dwp) != 3080252u /*"</"*/ ||
                            *(long*)(s.pBuf + s.dwp + 2) != 22236858172702785L ||
                            *(long*)(s.pBuf + s.dwp + 6) != 20548034081390676L ||
                            *(uint*)(s.pBuf + s.dwp + 10) != 5111887u ||
                            s.pBuf[s.dwp + 12] != 'S')
                            s.SkipEndTag("ANNOTATIONS");

                        s.dwp += 13;

                        if (s.pBuf[s.dwp] == '>') s.dwp++;
                        else s.SkipToGt();
                    }
                }
                // Optional.
                s.iTag--;

                s.SkipBlanks();
                s.sTagStack[++s.iTag] = "VARIATION-POINT";
                s.Reserve(17);
                // VARIATION-POINT has fifteen characters: three 64-bit reads, one 32-bit read and
                // the final 'T' at offset 15.
                if (s.pBuf[s.dwp] == '<' && s.pBuf[s.dwp + 1] == 'V' &&
                    *(long*)(s.pBuf + s.dwp + 1) == 20548025491456086L &&
                    *(long*)(s.pBuf + s.dwp + 5) == 22236836698259521L &&
                    *(long*)(s.pBuf + s.dwp + 9) == 22236866760474702L &&
                    *(uint*)(s.pBuf + s.dwp + 13) == 5111881u &&
                    s.pBuf[s.dwp + 15] == 'T' && s.IsNameEnd(16u))
                {
                    s.dwp += 16;
                    that.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        s.Reserve(18);
                        if (*(uint*)(s.pBuf + s.dwp) != 3080252u /*"</"*/ ||
                            *(long*)(s.pBuf + s.dwp + 2) != 20548025491456086L ||
                            *(long*)(s.pBuf + s.dwp + 6) != 22236836698259521L ||
                            *(long*)(s.pBuf + s.dwp + 10) != 22236866760474702L ||
                            *(uint*)(s.pBuf + s.dwp + 14) != 5111881u ||
                            s.pBuf[s.dwp + 16] != 'T')
                            s.SkipEndTag("VARIATION-POINT");

                        s.dwp += 17;

                        if (s.pBuf[s.dwp] == '>') s.dwp++;
                        else s.SkipToGt();
                    }
                }
                // Optional.
                s.iTag--;

                s.SkipBlanks();
                s.sTagStack[++s.iTag] = "EVENT-GROUP-CONTROL-TYPE";
                s.Reserve(26);
                // EVENT-GROUP-CONTROL-TYPE has twenty-four characters, six 64-bit reads, which is
                // why 26 characters are reserved: '<', the name and the name end at offset 25.
                if (s.pBuf[s.dwp] == '<' && s.pBuf[s.dwp + 1] == 'E' &&
                    *(long*)(s.pBuf + s.dwp + 1) == 21955344541810757L &&
                    *(long*)(s.pBuf + s.dwp + 5) == 23081253035901012L &&
                    *(long*)(s.pBuf + s.dwp + 9) == 12666717554933839L &&
                    *(long*)(s.pBuf + s.dwp + 13) == 23644233056321603L &&
                    *(long*)(s.pBuf + s.dwp + 17) == 12666700374671442L &&
                    *(long*)(s.pBuf + s.dwp + 21) == 19422116996251732L && s.IsNameEnd(25u))
                {
                    s.dwp += 25;
                    // This child is a reference type parsed through its own FromXml; ToXmlInner
                    // checks it against null like the other children.
                    that.m_EVENT_GROUP_CONTROL_TYPE = EVENT_GROUP_CONTROL_TYPE_ENUM.FromXml(s, out bSubEndTag);
                    if (bSubEndTag)
                    {
                        s.Reserve(27);
                        if (*(uint*)(s.pBuf + s.dwp) != 3080252u /*"</"*/ ||
                            *(long*)(s.pBuf + s.dwp + 2) != 21955344541810757L ||
                            *(long*)(s.pBuf + s.dwp + 6) != 23081253035901012L ||
                            *(long*)(s.pBuf + s.dwp + 10) != 12666717554933839L ||
                            *(long*)(s.pBuf + s.dwp + 14) != 23644233056321603L ||
                            *(long*)(s.pBuf + s.dwp + 18) != 12666700374671442L ||
                            *(long*)(s.pBuf + s.dwp + 22) != 19422116996251732L)
                            s.SkipEndTag("EVENT-GROUP-CONTROL-TYPE");

                        // 26 = "</" plus the twenty-four characters of EVENT-GROUP-CONTROL-TYPE.
                        s.dwp += 26;

                        if (s.pBuf[s.dwp] == '>') s.dwp++;
                        else s.SkipToGt();
                    }
                }
                // Optional.
                s.iTag--;
                // Blanks before this element's own closing tag are skipped, leaving that tag at
                // dwp for the caller. Any element the checks above did not match, such as one out
                // of order, is also left at dwp unconsumed.
                s.SkipBlanks();
            }
            else
            {
                // For an empty element, no children are read; only the blanks that follow are
                // skipped.
                s.SkipBlanks();
            }

            return that;
        }
    }
}
