/*
 * Converts a POST-BUILD-VARIANT-CRITERION element between XML text and an object holding identity
 * attributes and up to nine child values. ToXml calls SerializeBegin, which writes the opening tag
 * with any S, T and UUID attributes, each non-null child in a fixed order, and then the closing
 * tag. FromXml wraps the string in a pointer-based scanner and calls
 * DeserializeBegin_POST_BUILD_VARIANT_CRITERION. That method reads attributes until the tag ends,
 * then tries each child in the same order the writer uses, so a child out of that order is not
 * matched in its slot.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_POST_BUILD_VARIANT_CRITERION;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Each child value is kept in a field and written or read only when present; a null field
    /// means the element is omitted.
    /// </summary>
    public class POST_BUILD_VARIANT_CRITERION : ARIdentifiable
    {
        /// <summary>
        /// Null unless a SHORT-NAME-FRAGMENTS child was read or assigned; written right after
        /// SHORT-NAME.
        /// </summary>
        protected POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected POST_BUILD_VARIANT_CRITERIONCOMPU_METHOD_REF m_COMPU_METHOD_REF;

        #region Properties
        public POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public POST_BUILD_VARIANT_CRITERIONCOMPU_METHOD_REF COMPU_METHOD_REF
        {
            get { return m_COMPU_METHOD_REF; }
            set { m_COMPU_METHOD_REF = value; }
        }
        #endregion

        #region Serialization
        /// <summary>
        /// Writes the whole element and then a CR LF, so consecutive siblings land on separate
        /// lines.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            PerfMeter.Start();
            SerializeBegin(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void SerializeBegin(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed overheads plus 8 units per attribute character. For
            // example, sTag "X" with no attributes gives 5+1+5+5+8+28+12 = 64, and an S of length
            // 3 adds 24 for 88.
            int iCap = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_UUID ? m_UUID.Length * 8 : 0) + 28 + 12;
            sbXml.Grow((uint)iCap);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // An xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own type.
            if (sType != "POST-BUILD-VARIANT-CRITERION") { sbXml.Append(" xsi:type=\"POST-BUILD-VARIANT-CRITERION\""); }

            // Attribute values go through AppendEscaped; a null value drops the attribute entirely
            // rather than writing an empty one.
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (null != m_UUID)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }
            sbXml.Append('>', '\r', '\n');
            // Children are emitted in this fixed sequence, which the reader relies on because it
            // probes for them in the same order.
            if (null != m_SHORT_NAME)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (null != m_SHORT_NAME_FRAGMENTS)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (null != m_LONG_NAME)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (null != m_DESC)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (null != m_CATEGORY)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (null != m_ADMIN_DATA)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (null != m_INTRODUCTION)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (null != m_ANNOTATIONS)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (null != m_VARIATION_POINT)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (null != m_COMPU_METHOD_REF)
            {
                m_COMPU_METHOD_REF.ToXml(sbXml, "COMPU-METHOD-REF", "POST-BUILD-VARIANT-CRITERIONCOMPU-METHOD-REF");
            }
            // CloseTag receives the same sTag used for the opening tag, so the element is balanced
            // even when it has no children.
            sbXml.CloseTag(sTag);

        }

        /// <summary>
        /// Returns the parsed object; the end-tag flag from the inner call is not used here.
        /// </summary>
        public static POST_BUILD_VARIANT_CRITERION FromXml(string sXml)
        {
            PerfMeter.Start();
            unsafe
            {
                using (XmlScanner s = new XmlScanner(sXml, "POST-BUILD-VARIANT-CRITERION", false))
                {
                    bool bScanEndTag;
                    return DeserializeBegin_POST_BUILD_VARIANT_CRITERION(s, out bScanEndTag);
                }
            }
        }
        /// <summary>
        /// Parses from the scanner's current position just after the tag name. It reports through
        /// bScanEndTag whether the element had content (true) or was self-closing, so the caller
        /// knows whether a closing tag still follows.
        /// </summary>
        internal unsafe static POST_BUILD_VARIANT_CRITERION DeserializeBegin_POST_BUILD_VARIANT_CRITERION(XmlScanner s, out bool bScanEndTag)
        {
            POST_BUILD_VARIANT_CRITERION obj = new POST_BUILD_VARIANT_CRITERION();

            // These flags make a second occurrence of S, T or UUID throw Error.Duplicate instead
            // of silently overwriting the first value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Loops once per attribute until '>' or "/>" is reached; each iteration consumes one
            // attribute or skips an unknown one.
            for (; ; )
            {
                s.SkipPreWS();
                // Ensures enough characters remain for the wide reads below, which look several
                // characters past s.i at once.
                s.AssureLRemain(5);
                s.Tag = "S";
                // A one-character test is done before the wider integer compare. On a match the
                // scanner advances 2 positions past the name and its following character before
                // reading the value.
                if (s.pBufX[s.i] == 'S' && *(uint*)(s.pBufX + s.i) == 3997779u) { s.i += 2; if (bHasS) { throw new XmlScanException(Error.Duplicate, "S", s.Context); } obj.m_S = s.ReadAttributeValue(); bHasS = true; continue; }
                s.Tag = "T";
                if (s.pBufX[s.i] == 'T' && *(uint*)(s.pBufX + s.i) == 3997780u) { s.i += 2; if (bHasT) { throw new XmlScanException(Error.Duplicate, "T", s.Context); } obj.m_T = s.ReadAttributeValue(); bHasT = true; continue; }
                s.Tag = "UUID";
                // UUID needs a long compare plus a check that the character at offset 4 is '=',
                // hence the advance by 5.
                if (s.pBufX[s.i] == 'U' && *(long*)(s.pBufX + s.i) == 19140611954507861L && *(ushort*)(s.pBufX + s.i + 4) == '=') { s.i += 5; if (bHasUUID) { throw new XmlScanException(Error.Duplicate, "UUID", s.Context); } obj.m_UUID = s.ReadAttributeValue(); bHasUUID = true; continue; }
                // Both '>' and "/>" end the attribute list; anything else that matched no known
                // name is treated as an unknown attribute.
                if (s.pBufX[s.i] == '>' || (s.pBufX[s.i] == '/' && s.pBufX[s.i + 1] == '>')) { break; }
                s.SkipUnknownAttr();
            }

            s.Tag = null;
            // Defaults to expecting content; only the self-closing branch can turn this off.
            bScanEndTag = true;
            if (s.pBufX[s.i] == '>')
            {
                s.i++;
            }
            else
            {
                // The return value of SkipSelfClosingEnd decides whether child parsing runs at
                // all.
                bScanEndTag = s.SkipSelfClosingEnd();

            }
            // Children are read only when the start tag was closed with '>'; a self-closing
            // element returns with every child field still null.
            if (bScanEndTag)
            {


                s.SkipPreWS();
                // The expected tag name is pushed onto OpenTags while it is probed, and popped
                // again after the attempt whether or not it matched.
                s.OpenTags[++s.iOpenTag] = "SHORT-NAME";
                s.AssureLRemain(12);
                // Matches "<SHORT-NAME" with a few wide compares, then IsTagEnd(11) confirms the
                // name is not merely a prefix of a longer tag. That 11 is '<' plus the 10
                // characters of SHORT-NAME.
                if (s.pBufX[s.i] == '<' && s.pBufX[s.i+1] == 'S' && *(long*)(s.pBufX + s.i + 1) == 23081287397408851L && *(long*)(s.pBufX + s.i + 5) == 18296208496590932L && *(uint*)(s.pBufX + s.i + 9) == 4522061u && s.IsTagEnd(11))
                {
                    s.i += 11;
                    bool bSub;
                    // The nested reader reports through bSub whether it consumed content and so
                    // left a closing tag to match here.
                    obj.m_SHORT_NAME = IDENTIFIER.DeserializeBegin_IDENTIFIER(s, out bSub);
                    if (bSub)
                    {
                        s.AssureLRemain(13);
                        // Verifies the closing tag and otherwise throws ThrowUnexpectedTag naming
                        // SHORT-NAME.
                        if (*(uint*)(s.pBufX + s.i) != 3080252u || *(long*)(s.pBufX + s.i + 2) != 23081287397408851L || *(long*)(s.pBufX + s.i + 6) != 18296208496590932L || *(uint*)(s.pBufX + s.i + 10) != 4522061u) { s.ThrowUnexpectedTag("SHORT-NAME"); }
                        // "</" plus the 10-character name is 12 positions, which leaves s.i on '>'
                        // or on whitespace before it.
                        s.i += 12;
                        // Consumes the '>' directly when it follows immediately; otherwise
                        // SkipPostWS handles the whitespace variant.
                        if (s.pBufX[s.i] == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipPostWS();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error; every later child is
                    // optional and simply stays null.
                    throw new XmlScanException(Error.Missing, "SHORT-NAME", s.Context);
                }
                s.iOpenTag--;


                s.SkipPreWS();
                s.OpenTags[++s.iOpenTag] = "SHORT-NAME-FRAGMENTS";
                s.AssureLRemain(22);
                // SHORT-NAME-FRAGMENTS is 20 characters, so the opening match ends at 21 and the
                // closing check below covers 22 positions.
                if (s.pBufX[s.i] == '<' && s.pBufX[s.i+1] == 'S' && *(long*)(s.pBufX + s.i + 1) == 23081287397408851L && *(long*)(s.pBufX + s.i + 5) == 18296208496590932L && *(long*)(s.pBufX + s.i + 9) == 19703441647796301L && *(long*)(s.pBufX + s.i + 13) == 21673878153658450L && *(long*)(s.pBufX + s.i + 17) == 23362783849349189L && s.IsTagEnd(21))
                {
                    s.i += 21;
                    bool bSub;
                    obj.m_SHORT_NAME_FRAGMENTS = POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS.DeserializeBegin_POST_BUILD_VARIANT_CRITERIONSHORT_NAME_FRAGMENTS(s, out bSub);
                    if (bSub)
                    {
                        s.AssureLRemain(23);
                        if (*(uint*)(s.pBufX + s.i) != 3080252u || *(long*)(s.pBufX + s.i + 2) != 23081287397408851L || *(long*)(s.pBufX + s.i + 6) != 18296208496590932L || *(long*)(s.pBufX + s.i + 10) != 19703441647796301L || *(long*)(s.pBufX + s.i + 14) != 21673878153658450L || *(long*)(s.pBufX + s.i + 18) != 23362783849349189L) { s.ThrowUnexpectedTag("SHORT-NAME-FRAGMENTS"); }
                        s.i += 22;
                        if (s.pBufX[s.i] == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipPostWS();
                        }
                    }
                }
                // The pop happens on both the matched and skipped paths, which keeps OpenTags
                // depth balanced for the next probe.
                s.iOpenTag--;


                s.SkipPreWS();
                s.OpenTags[++s.iOpenTag] = "LONG-NAME";
                s.AssureLRemain(11);
                // LONG-NAME follows the same pattern: 9-character name, open advance 10, close
                // advance 11.
                if (s.pBufX[s.i] == '<' && s.pBufX[s.i+1] == 'L' && *(long*)(s.pBufX + s.i + 1) == 19985058359083084L && *(long*)(s.pBufX + s.i + 5) == 21673852384706605L && *(ushort*)(s.pBufX + s.i + 9) == 'E' && s.IsTagEnd(10))
                {
                    s.i += 10;
                    bool bSub;
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.DeserializeBegin_MULTILANGUAGE_LONG_NAME(s, out bSub);
                    if (bSub)
                    {
                        s.AssureLRemain(12);
                        if (*(uint*)(s.pBufX + s.i) != 3080252u || *(long*)(s.pBufX + s.i + 2) != 19985058359083084L || *(long*)(s.pBufX + s.i + 6) != 21673852384706605L || *(ushort*)(s.pBufX + s.i + 10) != 'E') { s.ThrowUnexpectedTag("LONG-NAME"); }
                        s.i += 11;
                        if (s.pBufX[s.i] == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipPostWS();
                        }
                    }
                }
                s.iOpenTag--;


                s.SkipPreWS();
                s.OpenTags[++s.iOpenTag] = "DESC";
                s.AssureLRemain(6);
                // DESC is read as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH: 4-character name, open
                // advance 5, close advance 6.
                if (s.pBufX[s.i] == '<' && s.pBufX[s.i+1] == 'D' && *(long*)(s.pBufX + s.i + 1) == 18859179926421572L && s.IsTagEnd(5))
                {
                    s.i += 5;
                    bool bSub;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.DeserializeBegin_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bSub);
                    if (bSub)
                    {
                        s.AssureLRemain(7);
                        if (*(uint*)(s.pBufX + s.i) != 3080252u || *(long*)(s.pBufX + s.i + 2) != 18859179926421572L) { s.ThrowUnexpectedTag("DESC"); }
                        s.i += 6;
                        if (s.pBufX[s.i] == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipPostWS();
                        }
                    }
                }
                s.iOpenTag--;


                s.SkipPreWS();
                s.OpenTags[++s.iOpenTag] = "CATEGORY";
                s.AssureLRemain(10);
                // CATEGORY is read as CATEGORY_STRING: 8-character name, open advance 9, close
                // advance 10.
                if (s.pBufX[s.i] == '<' && s.pBufX[s.i+1] == 'C' && *(long*)(s.pBufX + s.i + 1) == 19422134174548035L && *(long*)(s.pBufX + s.i + 5) == 25051625119744071L && s.IsTagEnd(9))
                {
                    s.i += 9;
                    bool bSub;
                    obj.m_CATEGORY = CATEGORY_STRING.DeserializeBegin_CATEGORY_STRING(s, out bSub);
                    if (bSub)
                    {
                        s.AssureLRemain(11);
                        if (*(uint*)(s.pBufX + s.i) != 3080252u || *(long*)(s.pBufX + s.i + 2) != 19422134174548035L || *(long*)(s.pBufX + s.i + 6) != 25051625119744071L) { s.ThrowUnexpectedTag("CATEGORY"); }
                        s.i += 10;
                        if (s.pBufX[s.i] == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipPostWS();
                        }
                    }
                }
                s.iOpenTag--;


                s.SkipPreWS();
                s.OpenTags[++s.iOpenTag] = "ADMIN-DATA";
                s.AssureLRemain(12);
                // The type is fully qualified because the ADMIN_DATA name is also used for a
                // member. The 10-character name gives advances of 11 and 12.
                if (s.pBufX[s.i] == '<' && s.pBufX[s.i+1] == 'A' && *(long*)(s.pBufX + s.i + 1) == 20548004016816193L && *(long*)(s.pBufX + s.i + 5) == 18296165546917966L && *(uint*)(s.pBufX + s.i + 9) == 4259924u && s.IsTagEnd(11))
                {
                    s.i += 11;
                    bool bSub;
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.DeserializeBegin_ADMIN_DATA(s, out bSub);
                    if (bSub)
                    {
                        s.AssureLRemain(13);
                        if (*(uint*)(s.pBufX + s.i) != 3080252u || *(long*)(s.pBufX + s.i + 2) != 20548004016816193L || *(long*)(s.pBufX + s.i + 6) != 18296165546917966L || *(uint*)(s.pBufX + s.i + 10) != 4259924u) { s.ThrowUnexpectedTag("ADMIN-DATA"); }
                        s.i += 12;
                        if (s.pBufX[s.i] == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipPostWS();
                        }
                    }
                }
                s.iOpenTag--;


                s.SkipPreWS();
                s.OpenTags[++s.iOpenTag] = "INTRODUCTION";
                s.AssureLRemain(14);
                // INTRODUCTION is read as DOCUMENTATION_BLOCK: 12-character name, open advance 13,
                // close advance 14.
                if (s.pBufX[s.i] == '<' && s.pBufX[s.i+1] == 'I' && *(long*)(s.pBufX + s.i + 1) == 23081308872638537L && *(long*)(s.pBufX + s.i + 5) == 18859188516290639L && *(long*)(s.pBufX + s.i + 9) == 21955387490631764L && s.IsTagEnd(13))
                {
                    s.i += 13;
                    bool bSub;
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.DeserializeBegin_DOCUMENTATION_BLOCK(s, out bSub);
                    if (bSub)
                    {
                        s.AssureLRemain(15);
                        if (*(uint*)(s.pBufX + s.i) != 3080252u || *(long*)(s.pBufX + s.i + 2) != 23081308872638537L || *(long*)(s.pBufX + s.i + 6) != 18859188516290639L || *(long*)(s.pBufX + s.i + 10) != 21955387490631764L) { s.ThrowUnexpectedTag("INTRODUCTION"); }
                        s.i += 14;
                        if (s.pBufX[s.i] == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipPostWS();
                        }
                    }
                }
                s.iOpenTag--;


                s.SkipPreWS();
                s.OpenTags[++s.iOpenTag] = "ANNOTATIONS";
                s.AssureLRemain(13);
                // ANNOTATIONS has 11 characters; the final 'S' is checked separately with a ushort
                // compare at offset 11.
                if (s.pBufX[s.i] == '<' && s.pBufX[s.i+1] == 'A' && *(long*)(s.pBufX + s.i + 1) == 22236858172702785L && *(long*)(s.pBufX + s.i + 5) == 20548034081390676L && *(uint*)(s.pBufX + s.i + 9) == 5111887u && *(ushort*)(s.pBufX + s.i + 11) == 'S' && s.IsTagEnd(12))
                {
                    s.i += 12;
                    bool bSub;
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.DeserializeBegin_ANNOTATIONS(s, out bSub);
                    if (bSub)
                    {
                        s.AssureLRemain(14);
                        if (*(uint*)(s.pBufX + s.i) != 3080252u || *(long*)(s.pBufX + s.i + 2) != 22236858172702785L || *(long*)(s.pBufX + s.i + 6) != 20548034081390676L || *(uint*)(s.pBufX + s.i + 10) != 5111887u || *(ushort*)(s.pBufX + s.i + 12) != 'S') { s.ThrowUnexpectedTag("ANNOTATIONS"); }
                        s.i += 13;
                        if (s.pBufX[s.i] == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipPostWS();
                        }
                    }
                }
                s.iOpenTag--;


                s.SkipPreWS();
                s.OpenTags[++s.iOpenTag] = "VARIATION-POINT";
                s.AssureLRemain(17);
                // VARIATION-POINT has 15 characters: open advance 16, close advance 17, with the
                // trailing 'T' compared on its own.
                if (s.pBufX[s.i] == '<' && s.pBufX[s.i+1] == 'V' && *(long*)(s.pBufX + s.i + 1) == 20548025491456086L && *(long*)(s.pBufX + s.i + 5) == 22236836698259521L && *(long*)(s.pBufX + s.i + 9) == 22236866760474702L && *(uint*)(s.pBufX + s.i + 13) == 5111881u && *(ushort*)(s.pBufX + s.i + 15) == 'T' && s.IsTagEnd(16))
                {
                    s.i += 16;
                    bool bSub;
                    obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.DeserializeBegin_VARIATION_POINT(s, out bSub);
                    if (bSub)
                    {
                        s.AssureLRemain(18);
                        if (*(uint*)(s.pBufX + s.i) != 3080252u || *(long*)(s.pBufX + s.i + 2) != 20548025491456086L || *(long*)(s.pBufX + s.i + 6) != 22236836698259521L || *(long*)(s.pBufX + s.i + 10) != 22236866760474702L || *(uint*)(s.pBufX + s.i + 14) != 5111881u || *(ushort*)(s.pBufX + s.i + 16) != 'T') { s.ThrowUnexpectedTag("VARIATION-POINT"); }
                        s.i += 17;
                        if (s.pBufX[s.i] == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipPostWS();
                        }
                    }
                }
                s.iOpenTag--;


                s.SkipPreWS();
                s.OpenTags[++s.iOpenTag] = "COMPU-METHOD-REF";
                s.AssureLRemain(18);
                // COMPU-METHOD-REF has 16 characters, so four long reads at offsets 1, 5, 9 and 13
                // cover it before IsTagEnd(17).
                if (s.pBufX[s.i] == '<' && s.pBufX[s.i+1] == 'C' && *(long*)(s.pBufX + s.i + 1) == 22518328854511683L && *(long*)(s.pBufX + s.i + 5) == 19422104108466261L && *(long*)(s.pBufX + s.i + 9) == 19140637723459668L && *(long*)(s.pBufX + s.i + 13) == 19703544727863341L && s.IsTagEnd(17))
                {
                    s.i += 17;
                    bool bSub;
                    obj.m_COMPU_METHOD_REF = POST_BUILD_VARIANT_CRITERIONCOMPU_METHOD_REF.DeserializeBegin_POST_BUILD_VARIANT_CRITERIONCOMPU_METHOD_REF(s, out bSub);
                    if (bSub)
                    {
                        s.AssureLRemain(19);
                        if (*(uint*)(s.pBufX + s.i) != 3080252u || *(long*)(s.pBufX + s.i + 2) != 22518328854511683L || *(long*)(s.pBufX + s.i + 6) != 19422104108466261L || *(long*)(s.pBufX + s.i + 10) != 19140637723459668L || *(long*)(s.pBufX + s.i + 14) != 19703544727863341L) { s.ThrowUnexpectedTag("COMPU-METHOD-REF"); }
                        s.i += 18;
                        if (s.pBufX[s.i] == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.SkipPostWS();
                        }
                    }
                }
                // After the last probe, any unrecognised or out-of-order child is left unconsumed
                // at s.i for the caller to meet.
                s.iOpenTag--;

                // Leaves the scanner positioned at the start of this element's own closing tag,
                // which the caller checks when bScanEndTag is true.
                s.SkipPreWS();
            }
            else
            {
                // After a self-closing tag, only whitespace is skipped so the caller resumes at
                // the next sibling.
                s.SkipPreWS();
            }
            // The returned object may have only its attributes set (self-closing case) or any
            // subset of the optional children.
            return obj;
        }
        #endregion
    } // POST_BUILD_VARIANT_CRITERION
} // ValreRex.ASLL
