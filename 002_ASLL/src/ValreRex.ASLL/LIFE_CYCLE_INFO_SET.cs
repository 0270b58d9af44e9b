/*
 * Reads and writes one LIFE-CYCLE-INFO-SET XML element and maps it to and from an
 * ARIdentifiable-derived object. Writing runs from ToXml to ToXmlInner. ToXmlInner emits the start
 * tag with its S, T and UUID attributes, then each non-null child in a fixed order, then the end
 * tag. Reading runs from FromXml to FromArXml, which moves the position index of a shared
 * ArXmlScan directly. It matches attributes until '>' or '/>', then probes for each child element
 * in that same fixed order, and SHORT-NAME is required. Both directions must keep the same child
 * order, because the reader checks for each child only once, at its own slot.
 */
using ArXmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIFE_CYCLE_INFO_SET;
#region Usings

using System.Xml;
using ValreRex.Xml.Helper;


#endregion

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds parsed children as nullable references: a null field means the element was absent, and
    /// the writer then skips it. The S, T, UUID, SHORT_NAME, LONG_NAME, DESC, CATEGORY, ADMIN_DATA,
    /// INTRODUCTION and ANNOTATIONS fields used below are not declared here, so they come from
    /// ARIdentifiable or its bases.
    /// </summary>
    public class LIFE_CYCLE_INFO_SET : ARIdentifiable
    {
        /// <summary>
        /// Children specific to this element; each stays null unless FromArXml found the matching
        /// tag or a caller set it through the property.
        /// </summary>
        protected LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected LIFE_CYCLE_INFO_SETDEFAULT_LC_STATE_REF m_DEFAULT_LC_STATE_REF;
        /// <summary>
        /// Begin and end share the LIFE_CYCLE_PERIOD type and are told apart only by the tag name
        /// used when reading and writing.
        /// </summary>
        protected LIFE_CYCLE_PERIOD m_DEFAULT_PERIOD_BEGIN;
        protected LIFE_CYCLE_PERIOD m_DEFAULT_PERIOD_END;
        protected LIFE_CYCLE_INFO_SETLIFE_CYCLE_INFOS m_LIFE_CYCLE_INFOS;
        protected LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF m_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF;

        /// <summary>
        /// Plain accessors with no validation; assigning null removes the child from the next ToXml
        /// output.
        /// </summary>
        public LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        public LIFE_CYCLE_INFO_SETDEFAULT_LC_STATE_REF DEFAULT_LC_STATE_REF { get { return m_DEFAULT_LC_STATE_REF; } set { m_DEFAULT_LC_STATE_REF = value; } }
        public LIFE_CYCLE_PERIOD DEFAULT_PERIOD_BEGIN { get { return m_DEFAULT_PERIOD_BEGIN; } set { m_DEFAULT_PERIOD_BEGIN = value; } }
        public LIFE_CYCLE_PERIOD DEFAULT_PERIOD_END { get { return m_DEFAULT_PERIOD_END; } set { m_DEFAULT_PERIOD_END = value; } }
        public LIFE_CYCLE_INFO_SETLIFE_CYCLE_INFOS LIFE_CYCLE_INFOS { get { return m_LIFE_CYCLE_INFOS; } set { m_LIFE_CYCLE_INFOS = value; } }
        public LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF USED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF { get { return m_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF; } set { m_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF = value; } }

        /// <summary>
        /// Writes the complete element and then a CRLF, so each following sibling starts on a new
        /// line; ToXmlInner alone leaves that line break to the caller.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// sTag is the element name to write and sType is the caller's type name, which is compared
        /// below to decide on xsi:type. Example of the size estimate: with sTag LIFE-CYCLE-INFO-SET
        /// (19 characters) and S, T and UUID all null, it is 5+19+5+5+8+19+12 = 73; each attribute
        /// character that is present counts eight.
        /// </summary>
        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // An estimation about the required space
            int iLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 19 + 12;
            // The space for sub elements has to be added then
            sbXml.Reserve((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // Adds xsi:type whenever sType is anything other than LIFE-CYCLE-INFO-SET, including
            // null; when sType equals that name the attribute is omitted.
            if (sType != "LIFE-CYCLE-INFO-SET") { sbXml.Write(" xsi:type=\"LIFE-CYCLE-INFO-SET\""); }
            // Attributes come out in the fixed order S, T, UUID, each only when non-null; values
            // go through WriteAttributeValue while the surrounding quotes are written directly.
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteAttributeValue(m_S); sbXml.Write('"'); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteAttributeValue(m_T); sbXml.Write('"'); }
            if (m_UUID != null) { sbXml.Write(" UUID=\""); sbXml.WriteAttributeValue(m_UUID); sbXml.Write('"'); }
            // The start tag is always closed with '>' and a line break and is never self-closed,
            // even when no child follows.
            sbXml.Write('>', '\r', '\n');
            // Children are written in exactly the order FromArXml probes for them; moving a line
            // here would produce XML in which the moved element is not picked up at its slot when
            // read back.
            if (m_SHORT_NAME != null) { this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            if (m_SHORT_NAME_FRAGMENTS != null) { this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (m_LONG_NAME != null) { this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (m_DESC != null) { this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null) { this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null) { this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (m_INTRODUCTION != null) { this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (m_ANNOTATIONS != null) { this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (m_VARIATION_POINT != null) { this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            if (m_DEFAULT_LC_STATE_REF != null) { this.m_DEFAULT_LC_STATE_REF.ToXml(sbXml, "DEFAULT-LC-STATE-REF", "LIFE-CYCLE-INFO-SETDEFAULT-LC-STATE-REF"); }
            if (m_DEFAULT_PERIOD_BEGIN != null) { this.m_DEFAULT_PERIOD_BEGIN.ToXml(sbXml, "DEFAULT-PERIOD-BEGIN", "LIFE-CYCLE-PERIOD"); }
            if (m_DEFAULT_PERIOD_END != null) { this.m_DEFAULT_PERIOD_END.ToXml(sbXml, "DEFAULT-PERIOD-END", "LIFE-CYCLE-PERIOD"); }
            if (m_LIFE_CYCLE_INFOS != null) { this.m_LIFE_CYCLE_INFOS.ToXml(sbXml, "LIFE-CYCLE-INFOS"); }
            if (m_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF != null) { this.m_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF.ToXml(sbXml, "USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF", "LIFE-CYCLE-INFO-SETUSED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF"); }
            // Closes with the same sTag that opened the element, so a caller-chosen tag name stays
            // balanced.
            sbXml.ToXmlEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string with the scanner told the root name LIFE-CYCLE-INFO-SET.
        /// The using block disposes the scanner on return or on exception, and the end-tag flag is
        /// discarded because no enclosing parser needs it.
        /// </summary>
        public static LIFE_CYCLE_INFO_SET FromXml(string sXml)
        {
            using (ArXmlScan s = new ArXmlScan(sXml, "LIFE-CYCLE-INFO-SET", false))
                return FromArXml(s, out _);
        }

        /// <summary>
        /// Child parsers in this file are called with the position just past '&lt;NAME', and this
        /// one reads attributes from that point too. bScanEndTag reports whether content and a
        /// closing tag follow; the callers in this file check for '&lt;/NAME' only when it is true.
        /// On return the position is past any trailing whitespace.
        /// </summary>
        internal static unsafe LIFE_CYCLE_INFO_SET FromArXml(ArXmlScan s, out bool bScanEndTag)
        {
            LIFE_CYCLE_INFO_SET o = new LIFE_CYCLE_INFO_SET();
            // Rules for attributes
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // One pass per attribute; the loop ends only by break at '>' or '/>', or by an
            // exception.
            while (true)
            {
                s.ScanWhitespace();
                // Five matches the longest literal probed in this loop, UUID=.
                s.ReserveLength(5);
                s.m_sScan = "S";
                // The match is literal: S directly followed by '=', with no whitespace allowed in
                // between, so 'S =' falls through to ScanUnknownAttribute.
                if (IsAt(s, 0, "S="))
                {
                    // Skips the two characters of S= so that ScanAttribute starts at the value.
                    s.m_iScanPositon = s.m_iScanPositon + 2;
                    if (bHasS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "S", s.m_sLocation);
                    }
                    o.m_S = s.ScanAttribute();
                    bHasS = true;
                }
                else
                {
                    s.m_sScan = "T";
                    if (IsAt(s, 0, "T="))
                    {
                        s.m_iScanPositon = s.m_iScanPositon + 2;
                        if (bHasT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "T", s.m_sLocation);
                        }
                        o.m_T = s.ScanAttribute();
                        bHasT = true;
                    }
                    else
                    {
                        s.m_sScan = "UUID";
                        if (IsAt(s, 0, "UUID="))
                        {
                            // UUID= is five characters, hence the larger step than for S= and T=.
                            s.m_iScanPositon = s.m_iScanPositon + 5;
                            if (bHasUUID)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "UUID", s.m_sLocation);
                            }
                            o.m_UUID = s.ScanAttribute();
                            bHasUUID = true;
                        }
                        else
                        {
                            //Test for end tag '>' or '/>' 
                            if ((((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62) || IsAt(s, 0, "/>"))
                            {
                                // Breaks without consuming '>' or '/>'; the code after the loop
                                // inspects the same character again.
                                break;
                            }
                            // Any other text is treated as an attribute this class does not know
                            // and handed to ScanUnknownAttribute, then the loop probes again.
                            s.ScanUnknownAttribute();
                        }
                    }
                }
            }
            // Clears the attribute name set during probing now that attribute scanning is
            // finished.
            s.m_sScan = null;
            // On '>' content follows, so the flag stays true and the position moves past it. On
            // '/>' the result of ScanEndTag decides the flag, and a false result skips all child
            // parsing.
            bScanEndTag = true;
            if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
            {
                s.m_iScanPositon = s.m_iScanPositon + 1;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            // Each block below follows one pattern. It pushes the tag name one level deeper on
            // m_asTags, reserves the opening literal plus one character, then matches and skips
            // '<NAME'. The child parser then reads attributes and content. When the child reports
            // content, the block requires '</NAME' followed by '>' or whatever ScanEndTag2
            // handles, and finally pops the level.
            if (bScanEndTag)
            {
                //SHORT-NAME is required
                s.ScanWhitespace();
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "SHORT-NAME";
                // '<SHORT-NAME' is 11 characters, so 12 are reserved and the position moves by 11,
                // leaving it at the first character after the name for IDENTIFIER.FromArXml.
                s.ReserveLength(12);
                // ReservedAccess(11) must also pass. If either test fails, the required element is
                // missing or out of order and parsing stops with UnknownTag.
                if (IsAt(s, 0, "<SHORT-NAME") && s.ReservedAccess(11))
                {
                    s.m_iScanPositon = s.m_iScanPositon + 11;
                    bool bSdg;
                    o.m_SHORT_NAME = IDENTIFIER.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        // '</SHORT-NAME' is 12 characters; 13 = 12 plus the '>' character checked
                        // after the skip.
                        s.ReserveLength(13);
                        //end-tag
                        if (!IsAt(s, 0, "</SHORT-NAME"))
                        {
                            s.EndTagError("SHORT-NAME");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 12;
                        // A '>' directly after the name is consumed here; any other character is
                        // left to ScanEndTag2.
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                else
                {
                    //Element in wrong order or unknown
                    throw new ValreRex.Xml.Helper.XmlScanException(Error.UnknownTag, "SHORT-NAME", s.m_sLocation);
                }
                // Restores the level raised for SHORT-NAME, so every following block starts at the
                // element's own depth.
                s.m_iLevel = s.m_iLevel - 1;

                //SHORT-NAME-FRAGMENTS is optional
                s.ScanWhitespace();
                // Optional blocks differ from SHORT-NAME only in having no else branch: when the
                // tag is absent, nothing is consumed and the next probe looks at the same place.
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "SHORT-NAME-FRAGMENTS";
                s.ReserveLength(22);
                if (IsAt(s, 0, "<SHORT-NAME-FRAGMENTS") && s.ReservedAccess(21))
                {
                    // '<SHORT-NAME-FRAGMENTS' is 21 characters; the opening reserve of 22 and the
                    // closing reserve of 23 follow the same plus-one rule.
                    s.m_iScanPositon = s.m_iScanPositon + 21;
                    bool bSdg;
                    o.m_SHORT_NAME_FRAGMENTS = LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        s.ReserveLength(23);
                        //end-tag
                        if (!IsAt(s, 0, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.EndTagError("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 22;
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                s.m_iLevel = s.m_iLevel - 1;

                //LONG-NAME is optional
                s.ScanWhitespace();
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "LONG-NAME";
                s.ReserveLength(11);
                if (IsAt(s, 0, "<LONG-NAME") && s.ReservedAccess(10))
                {
                    s.m_iScanPositon = s.m_iScanPositon + 10;
                    bool bSdg;
                    // The parsed LONG-NAME fills the inherited m_LONG_NAME field. The DESC,
                    // CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS blocks likewise fill
                    // inherited fields, so only the blocks from VARIATION-POINT on use fields
                    // declared in this class.
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        s.ReserveLength(12);
                        //end-tag
                        if (!IsAt(s, 0, "</LONG-NAME"))
                        {
                            s.EndTagError("LONG-NAME");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 11;
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                s.m_iLevel = s.m_iLevel - 1;

                //DESC is optional
                s.ScanWhitespace();
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "DESC";
                s.ReserveLength(6);
                // '<DESC' is only 5 characters; the reserve of 6 and the skip of 5 keep the same
                // one-extra rule as the longer tags.
                if (IsAt(s, 0, "<DESC") && s.ReservedAccess(5))
                {
                    s.m_iScanPositon = s.m_iScanPositon + 5;
                    bool bSdg;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        s.ReserveLength(7);
                        //end-tag
                        if (!IsAt(s, 0, "</DESC"))
                        {
                            s.EndTagError("DESC");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 6;
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                s.m_iLevel = s.m_iLevel - 1;

                //CATEGORY is optional
                s.ScanWhitespace();
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "CATEGORY";
                s.ReserveLength(10);
                if (IsAt(s, 0, "<CATEGORY") && s.ReservedAccess(9))
                {
                    s.m_iScanPositon = s.m_iScanPositon + 9;
                    bool bSdg;
                    o.m_CATEGORY = CATEGORY_STRING.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        s.ReserveLength(11);
                        //end-tag
                        if (!IsAt(s, 0, "</CATEGORY"))
                        {
                            s.EndTagError("CATEGORY");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 10;
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                s.m_iLevel = s.m_iLevel - 1;

                //ADMIN-DATA is optional
                s.ScanWhitespace();
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "ADMIN-DATA";
                s.ReserveLength(12);
                if (IsAt(s, 0, "<ADMIN-DATA") && s.ReservedAccess(11))
                {
                    s.m_iScanPositon = s.m_iScanPositon + 11;
                    bool bSdg;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        s.ReserveLength(13);
                        //end-tag
                        if (!IsAt(s, 0, "</ADMIN-DATA"))
                        {
                            s.EndTagError("ADMIN-DATA");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 12;
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                s.m_iLevel = s.m_iLevel - 1;

                //INTRODUCTION is optional
                s.ScanWhitespace();
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "INTRODUCTION";
                s.ReserveLength(14);
                // '<INTRODUCTION' is 13 characters, so 14 are reserved here and 15 for the
                // 14-character closing literal.
                if (IsAt(s, 0, "<INTRODUCTION") && s.ReservedAccess(13))
                {
                    s.m_iScanPositon = s.m_iScanPositon + 13;
                    bool bSdg;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        s.ReserveLength(15);
                        //end-tag
                        if (!IsAt(s, 0, "</INTRODUCTION"))
                        {
                            s.EndTagError("INTRODUCTION");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 14;
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                s.m_iLevel = s.m_iLevel - 1;

                //ANNOTATIONS is optional
                s.ScanWhitespace();
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "ANNOTATIONS";
                s.ReserveLength(13);
                if (IsAt(s, 0, "<ANNOTATIONS") && s.ReservedAccess(12))
                {
                    s.m_iScanPositon = s.m_iScanPositon + 12;
                    bool bSdg;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        s.ReserveLength(14);
                        //end-tag
                        if (!IsAt(s, 0, "</ANNOTATIONS"))
                        {
                            s.EndTagError("ANNOTATIONS");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 13;
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                s.m_iLevel = s.m_iLevel - 1;

                //VARIATION-POINT is optional
                s.ScanWhitespace();
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "VARIATION-POINT";
                s.ReserveLength(17);
                if (IsAt(s, 0, "<VARIATION-POINT") && s.ReservedAccess(16))
                {
                    s.m_iScanPositon = s.m_iScanPositon + 16;
                    bool bSdg;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        s.ReserveLength(18);
                        //end-tag
                        if (!IsAt(s, 0, "</VARIATION-POINT"))
                        {
                            s.EndTagError("VARIATION-POINT");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 17;
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                s.m_iLevel = s.m_iLevel - 1;

                //DEFAULT-LC-STATE-REF is optional
                s.ScanWhitespace();
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "DEFAULT-LC-STATE-REF";
                s.ReserveLength(22);
                // When a different element sits here, IsAt fails and the block is skipped without
                // error, leaving that element unconsumed for the following probes.
                if (IsAt(s, 0, "<DEFAULT-LC-STATE-REF") && s.ReservedAccess(21))
                {
                    s.m_iScanPositon = s.m_iScanPositon + 21;
                    bool bSdg;
                    o.m_DEFAULT_LC_STATE_REF = LIFE_CYCLE_INFO_SETDEFAULT_LC_STATE_REF.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        s.ReserveLength(23);
                        //end-tag
                        if (!IsAt(s, 0, "</DEFAULT-LC-STATE-REF"))
                        {
                            s.EndTagError("DEFAULT-LC-STATE-REF");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 22;
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                s.m_iLevel = s.m_iLevel - 1;

                //DEFAULT-PERIOD-BEGIN is optional
                s.ScanWhitespace();
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "DEFAULT-PERIOD-BEGIN";
                s.ReserveLength(22);
                // Both period blocks call LIFE_CYCLE_PERIOD.FromArXml; only the tag and its length
                // differ, 21 here against 19 for DEFAULT-PERIOD-END.
                if (IsAt(s, 0, "<DEFAULT-PERIOD-BEGIN") && s.ReservedAccess(21))
                {
                    s.m_iScanPositon = s.m_iScanPositon + 21;
                    bool bSdg;
                    o.m_DEFAULT_PERIOD_BEGIN = LIFE_CYCLE_PERIOD.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        s.ReserveLength(23);
                        //end-tag
                        if (!IsAt(s, 0, "</DEFAULT-PERIOD-BEGIN"))
                        {
                            s.EndTagError("DEFAULT-PERIOD-BEGIN");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 22;
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                s.m_iLevel = s.m_iLevel - 1;

                //DEFAULT-PERIOD-END is optional
                s.ScanWhitespace();
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "DEFAULT-PERIOD-END";
                s.ReserveLength(20);
                if (IsAt(s, 0, "<DEFAULT-PERIOD-END") && s.ReservedAccess(19))
                {
                    s.m_iScanPositon = s.m_iScanPositon + 19;
                    bool bSdg;
                    o.m_DEFAULT_PERIOD_END = LIFE_CYCLE_PERIOD.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        s.ReserveLength(21);
                        //end-tag
                        if (!IsAt(s, 0, "</DEFAULT-PERIOD-END"))
                        {
                            s.EndTagError("DEFAULT-PERIOD-END");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 20;
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                s.m_iLevel = s.m_iLevel - 1;

                //LIFE-CYCLE-INFOS is optional
                s.ScanWhitespace();
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "LIFE-CYCLE-INFOS";
                s.ReserveLength(18);
                if (IsAt(s, 0, "<LIFE-CYCLE-INFOS") && s.ReservedAccess(17))
                {
                    s.m_iScanPositon = s.m_iScanPositon + 17;
                    bool bSdg;
                    // The whole LIFE-CYCLE-INFOS element, attributes and content, is left to
                    // LIFE_CYCLE_INFO_SETLIFE_CYCLE_INFOS.FromArXml; this block only matches its
                    // opening name and closing tag.
                    o.m_LIFE_CYCLE_INFOS = LIFE_CYCLE_INFO_SETLIFE_CYCLE_INFOS.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        s.ReserveLength(19);
                        //end-tag
                        if (!IsAt(s, 0, "</LIFE-CYCLE-INFOS"))
                        {
                            s.EndTagError("LIFE-CYCLE-INFOS");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 18;
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                s.m_iLevel = s.m_iLevel - 1;

                //USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF is optional
                s.ScanWhitespace();
                s.m_iLevel = s.m_iLevel + 1;
                s.m_asTags[s.m_iLevel] = "USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF";
                // The longest tag here: 43 characters for the opening literal, so 44 are reserved,
                // and 44 for the closing literal, so 45 are reserved.
                s.ReserveLength(44);
                if (IsAt(s, 0, "<USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF") && s.ReservedAccess(43))
                {
                    s.m_iScanPositon = s.m_iScanPositon + 43;
                    bool bSdg;
                    o.m_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF = LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF.FromArXml(s, out bSdg);
                    if (bSdg)
                    {
                        s.ReserveLength(45);
                        //end-tag
                        if (!IsAt(s, 0, "</USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF"))
                        {
                            s.EndTagError("USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF");
                        }
                        s.m_iScanPositon = s.m_iScanPositon + 44;
                        if (((ulong)(s.m_sXmlScan[s.m_iScanPositon])) == 62)
                        {
                            s.m_iScanPositon = s.m_iScanPositon + 1;
                        }
                        else
                        {
                            s.ScanEndTag2();
                        }
                    }
                }
                s.m_iLevel = s.m_iLevel - 1;

                // After the last child, the position sits at whatever follows. Normally that is
                // this element's closing tag, which the caller matches, but any element that
                // matched no block is also still there.
                s.ScanWhitespace();
            }
            else
            {
                // A self-closed element has no children, so only trailing whitespace is skipped
                // and every child field stays null.
                s.ScanWhitespace();
            }
            // Returns the object even when only attributes were present; missing optional children
            // remain null.
            return o;
        }

        /// <summary>
        /// Compares sText character by character, starting at the scan position plus iOffset, and
        /// returns false at the first mismatch; an empty sText always matches. It does no bounds
        /// test of its own, and every call in this file follows a ReserveLength at least as long as
        /// the literal. Only the given characters are compared, so a match says nothing about the
        /// character after them.
        /// </summary>
        private static unsafe bool IsAt(ArXmlScan s, uint iOffset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (s.m_sXmlScan[s.m_iScanPositon + iOffset + (uint)i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Leaves every field null; FromArXml fills them as elements are found, and code that
        /// builds an element by hand sets them through the properties.
        /// </summary>
        public LIFE_CYCLE_INFO_SET()
        {
        }

    }; // class LIFE_CYCLE_INFO_SET
    //-Class LIFE_CYCLE_INFO_SET

} // namespace ValreRex.ASLL
