/*
 * Reads and writes one FIRE-AND-FORGET-MAPPING XML element for the object model. ToXml and
 * XmlHelper emit the S, T and UUID attributes, then each non-null child in a fixed order, then the
 * closing tag. FromXml wraps a string in a scanner and hands it to FromXmlHelper, which reads the
 * attributes and then tries each child once, in that same order, to fill a fresh instance. Writer
 * and parser share the member fields, so the child order in XmlHelper must stay in step with the
 * order FromXmlHelper expects. SHORT-NAME is the only child whose absence raises an error.
 */
using XmlScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FIRE_AND_FORGET_MAPPING;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    using static __ne1bf3cb5cc3d292e69c859c8;

    public partial class FIRE_AND_FORGET_MAPPING : ARIdentifiable
    {
        /// <summary>
        /// Child elements specific to this mapping. Each stays null when its element is absent from
        /// parsed input, and a null one is left out of the written XML.
        /// </summary>
        protected FIRE_AND_FORGET_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected FIRE_AND_FORGET_MAPPINGDATA_ELEMENT_REF m_DATA_ELEMENT_REF;
        protected FIRE_AND_FORGET_MAPPINGMETHOD_REF m_METHOD_REF;
        protected FIRE_AND_FORGET_MAPPINGTRIGGER_REF m_TRIGGER_REF;

        /// <summary>
        /// Plain pass-through accessors. Setting one to null drops that element from XmlHelper's
        /// output.
        /// </summary>
        public FIRE_AND_FORGET_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public FIRE_AND_FORGET_MAPPINGDATA_ELEMENT_REF DATA_ELEMENT_REF { get => m_DATA_ELEMENT_REF; set => m_DATA_ELEMENT_REF = value; }
        public FIRE_AND_FORGET_MAPPINGMETHOD_REF METHOD_REF { get => m_METHOD_REF; set => m_METHOD_REF = value; }
        public FIRE_AND_FORGET_MAPPINGTRIGGER_REF TRIGGER_REF { get => m_TRIGGER_REF; set => m_TRIGGER_REF = value; }

        /// <summary>
        /// Public entry for writing. It delegates the element to XmlHelper and then ends the line,
        /// so elements written one after another through ToXml each finish with their own line
        /// break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.run();
            XmlHelper(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Shared writer. sTag is the element name written in the start and end tags, and sType is
        /// the type name the caller expects, which decides whether an xsi:type attribute is added.
        /// </summary>
        internal void XmlHelper(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to AdjustBuffer before the start tag is written: fixed counts
            // plus eight units per attribute character. For example, the tag
            // FIRE-AND-FORGET-MAPPING (23 characters), with S and T null and a 36-character UUID,
            // gives 5+23+5+0+5+0+8+288+23+12 = 369.
            int StrLen = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 +
            ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 23 + 12;
            sbXml.AdjustBuffer((uint)StrLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this class's own type name.
            if (sType != "FIRE-AND-FORGET-MAPPING") { sbXml.Write(" xsi:type=\"FIRE-AND-FORGET-MAPPING\""); }

            // Each attribute is written only when set, and its value goes through WriteEscaped.
            // The order S, T, UUID is fixed.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('\"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('\"');
            }

            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('\"');
            }

            // The start tag is closed and a line break written before any child. Each child's
            // ToXml gets its tag name and, for most children, a type name.
            sbXml.Write('>', '\r', '\n');
            // Written only when set, but FromXmlHelper requires this child. Output only reads back
            // through this parser when m_SHORT_NAME is non-null.
            if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }

            // Like ANNOTATIONS, this child's ToXml takes only the tag name.
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }

            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }

            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }

            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }

            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }

            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }

            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }

            // The three reference children come last, in the same order FromXmlHelper tries them
            // at the end of its child sequence.
            if (m_DATA_ELEMENT_REF != null) { m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "FIRE-AND-FORGET-MAPPINGDATA-ELEMENT-REF"); }

            if (m_METHOD_REF != null) { m_METHOD_REF.ToXml(sbXml, "METHOD-REF", "FIRE-AND-FORGET-MAPPINGMETHOD-REF"); }

            if (m_TRIGGER_REF != null) { m_TRIGGER_REF.ToXml(sbXml, "TRIGGER-REF", "FIRE-AND-FORGET-MAPPINGTRIGGER-REF"); }

            // The closing tag reuses sTag, so the element nests correctly under whatever name the
            // caller chose.
            sbXml.WriteClosing(sTag);
        }

        /// <summary>
        /// Parses a complete string whose root element is named FIRE-AND-FORGET-MAPPING. The using
        /// block disposes the scanner even when parsing throws, and the end-tag flag from the
        /// helper is discarded.
        /// </summary>
        public static FIRE_AND_FORGET_MAPPING FromXml(string sXml)
        {
            d.h.oop.run();
            using (XmlScanString s = new XmlScanString(sXml, "FIRE-AND-FORGET-MAPPING", false))
            {
                bool bScanEndTag;
                return FromXmlHelper(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Shared parse routine. Parent parsers call it the way this method calls its children:
        /// after advancing Pos past the element name. It returns a new instance and reports through
        /// bScanEndTag whether child elements were scanned.
        /// </summary>
        internal static unsafe FIRE_AND_FORGET_MAPPING FromXmlHelper(XmlScanString s, out bool bScanEndTag)
        {
            FIRE_AND_FORGET_MAPPING Instance = new FIRE_AND_FORGET_MAPPING();
            // These flags catch a repeated attribute. A second S, T or UUID throws
            // ErrorXmlMultipleAttributes with the scanner's line count.
            bool bXmlS = false;
            bool bXmlT = false;
            bool bXmlUUID = false;

            // attributes
            while (true)
            {
                // Each pass skips whitespace and buffers enough positions for the widest test,
                // five for UUID. It then tries S, T and UUID in turn. Anything else either breaks
                // the loop at the end of the start tag or is an unknown attribute skipped by
                // MoveToEndOfAttribute.
                s.StripSpaces();
                s.AdjustBuffer(5);
                // Info names the attribute being tried. It is set before each test and cleared
                // once the loop ends.
                s.Info = "S";
                // Reads a uint at Pos and compares it with a constant. A match covers two
                // positions, so Pos moves by two before ReadAttribute reads the value.
                if (*(uint*)(s.StrBase + s.Pos) == 3997779)
                {
                    s.Pos += 2;
                    if (bXmlS) { throw new XmlScanException(Error.ErrorXmlMultipleAttributes, "S", s.LineCounter); }
                    // The duplicate check runs before ReadAttribute, so a repeated attribute's
                    // value is never stored.
                    Instance.m_S = s.ReadAttribute();
                    bXmlS = true;
                }
                else
                {
                    s.Info = "T";
                    if (*(uint*)(s.StrBase + s.Pos) == 3997780)
                    {
                        s.Pos += 2;
                        if (bXmlT) { throw new XmlScanException(Error.ErrorXmlMultipleAttributes, "T", s.LineCounter); }
                        Instance.m_T = s.ReadAttribute();
                        bXmlT = true;
                    }
                    else
                    {
                        s.Info = "UUID";
                        // A single-position check rejects most non-matches cheaply. The long and
                        // ushort differences are then ORed, and the result is zero only when every
                        // compared word equals its constant, which covers the five positions
                        // skipped below.
                        if (*(ushort*)(s.StrBase + s.Pos) == 85 && ((*(long*)(s.StrBase + s.Pos) - 19140611954507861 |
                        (*(ushort*)(s.StrBase + (s.Pos + 4)) - 61)) == 0))
                        {
                            s.Pos += 5;
                            if (bXmlUUID) { throw new XmlScanException(Error.ErrorXmlMultipleAttributes, "UUID", s.LineCounter); }
                            Instance.m_UUID = s.ReadAttribute();
                            bXmlUUID = true;
                        }
                        else
                        {
                            // No known attribute matched. The loop breaks on the single- or
                            // two-position test that also decides the end handling below. Every
                            // other name is skipped, so an unknown attribute does not stop
                            // parsing.
                            if (*(ushort*)(s.StrBase + s.Pos) == 62 || (*(ushort*)(s.StrBase + s.Pos) == 47 && *(ushort*)(s.StrBase + s.Pos + 1) ==
                            62)) { break; }

                            s.MoveToEndOfAttribute();
                        }
                    }
                }
            }

            s.Info = null;
            bScanEndTag = true;
            // If the current position passes the same single-position test used after each closing
            // tag, it is consumed and bScanEndTag stays true. Otherwise ScanEndTag decides whether
            // child elements follow.
            if (*(ushort*)(s.StrBase + s.Pos) == 62) { s.Pos++; } else { bScanEndTag = s.ScanEndTag(); }

            // Children are tried once each, in a fixed order. An element that appears out of this
            // order is not matched at any later step, so its value is not read into this instance.
            if (bScanEndTag)
            {
                s.StripSpaces();
                // Before each child test, Depth is raised and OpenTags records the child name
                // being tried. Depth is lowered afterwards, so every child test starts one level
                // below this element.
                s.Depth++;
                s.OpenTags[s.Depth] = "SHORT-NAME";
                // The buffer request is one position longer than the span advanced over on a
                // match, 12 against 11 here. ScanPattern(11) must also succeed before the match is
                // accepted.
                s.AdjustBuffer(12);
                if (*(ushort*)(s.StrBase + s.Pos) == 60 && *(ushort*)(s.StrBase + s.Pos + 1) == 83 && ((*(long*)(s.StrBase + s.Pos + 1) - 23081287397408851 |
                *(long*)(s.StrBase + s.Pos + 5) - 18296208496590932 | *(uint*)(s.StrBase + s.Pos + 9) - 4522061) == 0) && s.ScanPattern(11))
                {
                    // SHORT-NAME
                    s.Pos += 11;
                    bool bXmlTagFound;
                    // The child parser reports whether it scanned content. Only when it did is a
                    // closing tag checked and consumed here; otherwise nothing more is read for
                    // this child.
                    Instance.m_SHORT_NAME = IDENTIFIER.FromXmlHelper(s, out bXmlTagFound);
                    if (bXmlTagFound)
                    {
                        s.AdjustBuffer(13);
                        // The closing tag is compared word by word. On any mismatch, ScanEndTag is
                        // called with SHORT-NAME by name. Either way, Pos then advances 12, and
                        // the final position is consumed directly or by SkipToEndOfTag.
                        if ((*(uint*)(s.StrBase + s.Pos) - 3080252 | *(long*)(s.StrBase + s.Pos + 2) - 23081287397408851 |
                        *(long*)(s.StrBase + s.Pos + 6) - 18296208496590932 | *(uint*)(s.StrBase + s.Pos + 10) - 4522061) != 0)
                        {
                            s.ScanEndTag("SHORT-NAME");
                        }

                        s.Pos += 12;
                        if (*(ushort*)(s.StrBase + s.Pos) == 62) { s.Pos++; } else { s.SkipToEndOfTag(); }
                    }
                }
                else
                {
                    // SHORT-NAME is required. When its test fails, ErrorXmlInvalidTag is thrown
                    // and no instance is returned.
                    throw new XmlScanException(Error.ErrorXmlInvalidTag, "SHORT-NAME", s.LineCounter);
                }

                s.Depth--;
                s.StripSpaces();
                s.Depth++;
                s.OpenTags[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.AdjustBuffer(22);
                // This child, like every one after SHORT-NAME, is optional. A failed test leaves
                // the field null and only whitespace is consumed before the next child is tried.
                if (*(ushort*)(s.StrBase + s.Pos) == 60 && *(ushort*)(s.StrBase + s.Pos + 1) == 83 && ((*(long*)(s.StrBase + s.Pos + 1) - 23081287397408851 |
                *(long*)(s.StrBase + s.Pos + 5) - 18296208496590932 | *(long*)(s.StrBase + s.Pos + 9) - 19703441647796301 | *(long*)(s.StrBase + s.Pos + 13) -
                21673878153658450 | *(long*)(s.StrBase + s.Pos + 17) - 23362783849349189) == 0) && s.ScanPattern(21))
                {
                    // SHORT-NAME-FRAGMENTS
                    s.Pos += 21;
                    bool bXmlTagFound;
                    Instance.m_SHORT_NAME_FRAGMENTS = FIRE_AND_FORGET_MAPPINGSHORT_NAME_FRAGMENTS.FromXmlHelper(s, out bXmlTagFound);
                    if (bXmlTagFound)
                    {
                        s.AdjustBuffer(23);
                        // Same closing check as for SHORT-NAME, extended over the 22 positions
                        // this tag spans.
                        if ((*(uint*)(s.StrBase + s.Pos) - 3080252 | *(long*)(s.StrBase + s.Pos + 2) - 23081287397408851 | *(long*)(s.StrBase + s.Pos + 6) -
                        18296208496590932 | *(long*)(s.StrBase + s.Pos + 10) - 19703441647796301 | *(long*)(s.StrBase + s.Pos + 14) - 21673878153658450 |
                        *(long*)(s.StrBase + s.Pos + 18) - 23362783849349189) != 0) { s.ScanEndTag("SHORT-NAME-FRAGMENTS"); }

                        s.Pos += 22;
                        if (*(ushort*)(s.StrBase + s.Pos) == 62) { s.Pos++; } else { s.SkipToEndOfTag(); }
                    }
                }

                s.Depth--;
                s.StripSpaces();
                s.Depth++;
                s.OpenTags[s.Depth] = "LONG-NAME";
                s.AdjustBuffer(11);
                // Same pattern for LONG-NAME, with a trailing ushort comparison covering the
                // name's last position.
                if (*(ushort*)(s.StrBase + s.Pos) == 60 && *(ushort*)(s.StrBase + s.Pos + 1) == 76 && ((*(long*)(s.StrBase + s.Pos + 1) - 19985058359083084 |
                *(long*)(s.StrBase + s.Pos + 5) - 21673852384706605 | (*(ushort*)(s.StrBase + s.Pos + 9) - 69)) == 0) && s.ScanPattern(10))
                {
                    // LONG-NAME
                    s.Pos += 10;
                    bool bXmlTagFound;
                    Instance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlHelper(s, out bXmlTagFound);
                    if (bXmlTagFound)
                    {
                        s.AdjustBuffer(12);
                        if ((*(uint*)(s.StrBase + s.Pos) - 3080252 | *(long*)(s.StrBase + s.Pos + 2) - 19985058359083084 | *(long*)(s.StrBase + s.Pos + 6) -
                        21673852384706605 | (*(ushort*)(s.StrBase + s.Pos + 10) - 69)) != 0) { s.ScanEndTag("LONG-NAME"); }

                        s.Pos += 11;
                        if (*(ushort*)(s.StrBase + s.Pos) == 62) { s.Pos++; } else { s.SkipToEndOfTag(); }
                    }
                }

                s.Depth--;
                s.StripSpaces();
                s.Depth++;
                s.OpenTags[s.Depth] = "DESC";
                s.AdjustBuffer(6);
                // DESC is short enough that a single long comparison after the leading test covers
                // its name.
                if (*(ushort*)(s.StrBase + s.Pos) == 60 && *(ushort*)(s.StrBase + s.Pos + 1) == 68 && (*(long*)(s.StrBase + s.Pos + 1) -
                18859179926421572) == 0 && s.ScanPattern(5))
                {
                    // DESC
                    s.Pos += 5;
                    bool bXmlTagFound;
                    Instance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlHelper(s, out bXmlTagFound);
                    if (bXmlTagFound)
                    {
                        s.AdjustBuffer(7);
                        if ((*(uint*)(s.StrBase + s.Pos) - 3080252 | *(long*)(s.StrBase + s.Pos + 2) - 18859179926421572) != 0)
                        {
                            s.ScanEndTag("DESC");
                        }

                        s.Pos += 6;
                        if (*(ushort*)(s.StrBase + s.Pos) == 62) { s.Pos++; } else { s.SkipToEndOfTag(); }
                    }
                }

                s.Depth--;
                s.StripSpaces();
                s.Depth++;
                s.OpenTags[s.Depth] = "CATEGORY";
                s.AdjustBuffer(10);
                // CATEGORY needs two long comparisons. A failed test leaves m_CATEGORY null.
                if (*(ushort*)(s.StrBase + s.Pos) == 60 && *(ushort*)(s.StrBase + s.Pos + 1) == 67 && ((*(long*)(s.StrBase + s.Pos + 1) -
                19422134174548035 | *(long*)(s.StrBase + s.Pos + 5) - 25051625119744071) == 0) && s.ScanPattern(9))
                {
                    // CATEGORY
                    s.Pos += 9;
                    bool bXmlTagFound;
                    Instance.m_CATEGORY = CATEGORY_STRING.FromXmlHelper(s, out bXmlTagFound);
                    if (bXmlTagFound)
                    {
                        s.AdjustBuffer(11);
                        if ((*(uint*)(s.StrBase + s.Pos) - 3080252 | *(long*)(s.StrBase + s.Pos + 2) - 19422134174548035 | *(long*)(s.StrBase + s.Pos + 6) -
                        25051625119744071) != 0) { s.ScanEndTag("CATEGORY"); }

                        s.Pos += 10;
                        if (*(ushort*)(s.StrBase + s.Pos) == 62) { s.Pos++; } else { s.SkipToEndOfTag(); }
                    }
                }

                s.Depth--;
                s.StripSpaces();
                s.Depth++;
                s.OpenTags[s.Depth] = "ADMIN-DATA";
                s.AdjustBuffer(12);
                // ADMIN-DATA ends its comparison with a uint, and the parsed value comes from that
                // type's own FromXmlHelper.
                if (*(ushort*)(s.StrBase + s.Pos) == 60 && *(ushort*)(s.StrBase + s.Pos + 1) == 65 && ((*(long*)(s.StrBase + s.Pos + 1) -
                20548004016816193 | *(long*)(s.StrBase + s.Pos + 5) - 18296165546917966 | (*(uint*)(s.StrBase + s.Pos + 9) - 4259924)) == 0) &&
                s.ScanPattern(11))
                {
                    // ADMIN-DATA
                    s.Pos += 11;
                    bool bXmlTagFound;
                    Instance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlHelper(s, out bXmlTagFound);
                    if (bXmlTagFound)
                    {
                        s.AdjustBuffer(13);
                        if ((*(uint*)(s.StrBase + s.Pos) - 3080252 | *(long*)(s.StrBase + s.Pos + 2) - 20548004016816193 | *(long*)(s.StrBase + s.Pos + 6) -
                        18296165546917966 | (*(uint*)(s.StrBase + s.Pos + 10) - 4259924)) != 0) { s.ScanEndTag("ADMIN-DATA"); }

                        s.Pos += 12;
                        if (*(ushort*)(s.StrBase + s.Pos) == 62) { s.Pos++; } else { s.SkipToEndOfTag(); }
                    }
                }

                s.Depth--;
                s.StripSpaces();
                s.Depth++;
                s.OpenTags[s.Depth] = "INTRODUCTION";
                s.AdjustBuffer(14);
                // INTRODUCTION uses three long comparisons for its thirteen positions after the
                // opening one.
                if (*(ushort*)(s.StrBase + s.Pos) == 60 && *(ushort*)(s.StrBase + s.Pos + 1) == 73 && ((*(long*)(s.StrBase + s.Pos + 1) -
                23081308872638537 | *(long*)(s.StrBase + s.Pos + 5) - 18859188516290639 | *(long*)(s.StrBase + s.Pos + 9) - 21955387490631764) == 0) &&
                s.ScanPattern(13))
                {
                    // INTRODUCTION
                    s.Pos += 13;
                    bool bXmlTagFound;
                    Instance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlHelper(s, out bXmlTagFound);
                    if (bXmlTagFound)
                    {
                        s.AdjustBuffer(15);
                        if ((*(uint*)(s.StrBase + s.Pos) - 3080252 | *(long*)(s.StrBase + s.Pos + 2) - 23081308872638537 | *(long*)(s.StrBase + s.Pos + 6) -
                        18859188516290639 | *(long*)(s.StrBase + s.Pos + 10) - 21955387490631764) != 0) { s.ScanEndTag("INTRODUCTION"); }

                        s.Pos += 14;
                        if (*(ushort*)(s.StrBase + s.Pos) == 62) { s.Pos++; } else { s.SkipToEndOfTag(); }
                    }
                }

                s.Depth--;
                s.StripSpaces();
                s.Depth++;
                s.OpenTags[s.Depth] = "ANNOTATIONS";
                s.AdjustBuffer(13);
                // ANNOTATIONS mixes long, uint and ushort reads so the compared span ends exactly
                // at the twelfth position.
                if (*(ushort*)(s.StrBase + s.Pos) == 60 && *(ushort*)(s.StrBase + s.Pos + 1) == 65 && ((*(long*)(s.StrBase + s.Pos + 1) -
                22236858172702785 | *(long*)(s.StrBase + s.Pos + 5) - 20548034081390676 | (*(uint*)(s.StrBase + s.Pos + 9) - 5111887) |
                (*(ushort*)(s.StrBase + s.Pos + 11) - 83)) == 0) && s.ScanPattern(12))
                {
                    // ANNOTATIONS
                    s.Pos += 12;
                    bool bXmlTagFound;
                    Instance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlHelper(s, out bXmlTagFound);
                    if (bXmlTagFound)
                    {
                        s.AdjustBuffer(14);
                        if ((*(uint*)(s.StrBase + s.Pos) - 3080252 | *(long*)(s.StrBase + s.Pos + 2) - 22236858172702785 | *(long*)(s.StrBase + s.Pos +
                        6) - 20548034081390676 | (*(uint*)(s.StrBase + s.Pos + 10) - 5111887) | (*(ushort*)(s.StrBase + s.Pos + 12) - 83)) != 0)
                        {
                            s.ScanEndTag("ANNOTATIONS");
                        }

                        s.Pos += 13;
                        if (*(ushort*)(s.StrBase + s.Pos) == 62) { s.Pos++; } else { s.SkipToEndOfTag(); }
                    }
                }

                s.Depth--;
                s.StripSpaces();
                s.Depth++;
                s.OpenTags[s.Depth] = "DATA-ELEMENT-REF";
                s.AdjustBuffer(18);
                // The reference children use mapping-specific types. A missing one leaves its
                // field null, which XmlHelper then omits.
                if (*(ushort*)(s.StrBase + s.Pos) == 60 && *(ushort*)(s.StrBase + s.Pos + 1) == 68 && ((*(long*)(s.StrBase + s.Pos + 1) -
                18296234267705412 | *(long*)(s.StrBase + s.Pos + 5) - 19422099815071789 | *(long*)(s.StrBase + s.Pos + 9) - 23644233055666253 |
                *(long*)(s.StrBase + s.Pos + 13) - 19703544727863341) == 0) && s.ScanPattern(17))
                {
                    // DATA-ELEMENT-REF
                    s.Pos += 17;
                    bool bXmlTagFound;
                    Instance.m_DATA_ELEMENT_REF = FIRE_AND_FORGET_MAPPINGDATA_ELEMENT_REF.FromXmlHelper(s, out bXmlTagFound);
                    if (bXmlTagFound)
                    {
                        s.AdjustBuffer(19);
                        if ((*(uint*)(s.StrBase + s.Pos) - 3080252 | *(long*)(s.StrBase + s.Pos + 2) - 18296234267705412 | *(long*)(s.StrBase + s.Pos +
                        6) - 19422099815071789 | *(long*)(s.StrBase + s.Pos + 10) - 23644233055666253 | *(long*)(s.StrBase + s.Pos + 14) -
                        19703544727863341) != 0) { s.ScanEndTag("DATA-ELEMENT-REF"); }

                        s.Pos += 18;
                        if (*(ushort*)(s.StrBase + s.Pos) == 62) { s.Pos++; } else { s.SkipToEndOfTag(); }
                    }
                }

                s.Depth--;
                s.StripSpaces();
                s.Depth++;
                s.OpenTags[s.Depth] = "METHOD-REF";
                s.AdjustBuffer(12);
                // Same matching pattern for METHOD-REF, closed by a uint comparison.
                if (*(ushort*)(s.StrBase + s.Pos) == 60 && *(ushort*)(s.StrBase + s.Pos + 1) == 77 && ((*(long*)(s.StrBase + s.Pos + 1) -
                20266559104942157 | *(long*)(s.StrBase + s.Pos + 5) - 23081141368258639 | (*(uint*)(s.StrBase + s.Pos + 9) - 4587589)) == 0) &&
                s.ScanPattern(11))
                {
                    // METHOD-REF
                    s.Pos += 11;
                    bool bXmlTagFound;
                    Instance.m_METHOD_REF = FIRE_AND_FORGET_MAPPINGMETHOD_REF.FromXmlHelper(s, out bXmlTagFound);
                    if (bXmlTagFound)
                    {
                        s.AdjustBuffer(13);
                        if ((*(uint*)(s.StrBase + s.Pos) - 3080252 | *(long*)(s.StrBase + s.Pos + 2) - 20266559104942157 | *(long*)(s.StrBase + s.Pos +
                        6) - 23081141368258639 | (*(uint*)(s.StrBase + s.Pos + 10) - 4587589)) != 0) { s.ScanEndTag("METHOD-REF"); }

                        s.Pos += 12;
                        if (*(ushort*)(s.StrBase + s.Pos) == 62) { s.Pos++; } else { s.SkipToEndOfTag(); }
                    }
                }

                s.Depth--;
                s.StripSpaces();
                s.Depth++;
                s.OpenTags[s.Depth] = "TRIGGER-REF";
                s.AdjustBuffer(13);
                // TRIGGER-REF is the last child tried. Any element still unread after this step is
                // left for the caller.
                if (*(ushort*)(s.StrBase + s.Pos) == 60 && *(ushort*)(s.StrBase + s.Pos + 1) == 84 && ((*(long*)(s.StrBase + s.Pos + 1) -
                19985036884443220 | *(long*)(s.StrBase + s.Pos + 5) - 12666726143819847 | (*(uint*)(s.StrBase + s.Pos + 9) - 4522066) |
                (*(ushort*)(s.StrBase + s.Pos + 11) - 70)) == 0) && s.ScanPattern(12))
                {
                    // TRIGGER-REF
                    s.Pos += 12;
                    bool bXmlTagFound;
                    Instance.m_TRIGGER_REF = FIRE_AND_FORGET_MAPPINGTRIGGER_REF.FromXmlHelper(s, out bXmlTagFound);
                    if (bXmlTagFound)
                    {
                        s.AdjustBuffer(14);
                        if ((*(uint*)(s.StrBase + s.Pos) - 3080252 | *(long*)(s.StrBase + s.Pos + 2) - 19985036884443220 | *(long*)(s.StrBase + s.Pos +
                        6) - 12666726143819847 | (*(uint*)(s.StrBase + s.Pos + 10) - 4522066) | (*(ushort*)(s.StrBase + s.Pos + 12) - 70)) != 0)
                        {
                            s.ScanEndTag("TRIGGER-REF");
                        }

                        s.Pos += 13;
                        if (*(ushort*)(s.StrBase + s.Pos) == 62) { s.Pos++; } else { s.SkipToEndOfTag(); }
                    }
                }

                // Depth returns to this element's level and trailing whitespace is skipped. The
                // scanner then sits before whatever follows the last child, for a calling parser
                // to check as this method does for its own children.
                s.Depth--;
                s.StripSpaces();
            }
            else { s.StripSpaces(); }

            // Fields for absent optional children stay null, and S, T and UUID are assigned only
            // when their attributes appear.
            return Instance;
        }
    }
}
