/*
 * Reads and writes one reference element that has a required DEST enum attribute, five optional
 * string attributes (S, T, BASE, BLUEPRINT-VALUE and INDEX) and a text value. ToXml calls
 * ToXml_Core, which writes the start tag with its attributes, then the text, then the end tag.
 * FromXml wraps the input string in a scanner and hands it to _FromXml. _FromXml loops over the
 * attributes, rejects repeats and requires DEST, then reads the text. It stops at the next tag, so
 * when it reports bScanEndTag as true, the caller has to consume the closing tag.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_REQUIRED_EVENT_GROUPEVENT_GROUP_REF;
namespace ValreRex.ASLL
{
    public partial class SOMEIP_REQUIRED_EVENT_GROUPEVENT_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Holds an index into EnumMappings.sk_SOMEIP_EVENT_GROUP__SUBTYPES_ENUM. _FromXml sets it
        /// from the table position of the scanned text, and ToXml_Core maps it back to that text.
        /// </summary>
        protected SOMEIP_EVENT_GROUP__SUBTYPES_ENUM  m_DEST;
        /// <summary>
        /// Element text. When it is null, nothing is written between the start and end tags.
        /// </summary>
        protected string  m_Value;
        public SOMEIP_EVENT_GROUP__SUBTYPES_ENUM  DEST  { get { return m_DEST; } set { m_DEST  = value; } }
        public string  Value  { get { return m_Value; } set { m_Value  = value; } }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_Core(sbXml, sTag, sType);

            // The CRLF after the end tag puts the next element on its own line.
            sbXml.Write('\r', '\n');
        }
        internal void ToXml_Core(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each optional string is counted at 8 per character, and fixed parts at their literal
            // widths. For example, with tag EVENT-GROUP-REF (15 chars) and all optional strings
            // null: 5+15+8+18+5+5+8+19+9+42+12 = 146, which is passed to UpdateStreamLength before
            // anything is written.
            uint uiSize = (uint)(5 + sTag.Length
                + 8 /*  DEST=\" */  + 18
                + 5 /*  S=\" */  + (m_S != null ? m_S.Length * 8 : 0)
                + 5 /*  T=\" */  + (m_T != null ? m_T.Length * 8 : 0)
                + 8 /*  BASE=\" */  + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 /*  BLUEPRINT-VALUE=\" */  + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 /*  INDEX=\" */  + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 42 + 12);

            sbXml.UpdateStreamLength(uiSize);
            sbXml.Write('<');
            sbXml.Write(sTag);

            // xsi:type is written only when the caller's expected type name differs from this
            // element's type name.
            if (sType != "SOMEIP-REQUIRED-EVENT-GROUPEVENT-GROUP-REF")
                sbXml.Write(" xsi:type=\"SOMEIP-REQUIRED-EVENT-GROUPEVENT-GROUP-REF\"");

            sbXml.Write(" DEST=\"");
            // Only enum values below 1 are looked up in the mapping table. For values of 1 or
            // more, DEST is written with nothing between the quotes.
            if ((int)m_DEST < 1) sbXml.WriteRaw(EnumMappings.sk_SOMEIP_EVENT_GROUP__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Write('\"');
            // Optional attributes are written only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX, and each value goes through WriteAttribute.
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteAttribute(m_S);
                sbXml.Write('\"');
            }
            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteAttribute(m_T);
                sbXml.Write('\"');
            }
            if (m_BASE != null) {
                sbXml.Write(" BASE=\"");
                sbXml.WriteAttribute(m_BASE);
                sbXml.Write('\"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteAttribute(m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }
            if (m_INDEX != null) {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteAttribute(m_INDEX);
                sbXml.Write('\"');
            }

            sbXml.Write('>');
            // The text goes through the same WriteAttribute call as the attribute values. An empty
            // string still yields an open and a close tag.
            if (m_Value != null) sbXml.WriteAttribute(m_Value);
            sbXml.WriteEndTag(sTag);
        }

        public static SOMEIP_REQUIRED_EVENT_GROUPEVENT_GROUP_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is given the root tag name EVENT-GROUP-REF and is disposed when parsing
            // ends, whether parsing succeeds or throws.
            using (global::Native.XmlStreamScanner vScanner = new global::Native.XmlStreamScanner(sXml, "EVENT-GROUP-REF", false))
            {
                bool bScanEndTag_Ignored;
                return _FromXml(vScanner, out bScanEndTag_Ignored);
            }
        }
        internal unsafe static SOMEIP_REQUIRED_EVENT_GROUPEVENT_GROUP_REF _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SOMEIP_REQUIRED_EVENT_GROUPEVENT_GROUP_REF vASLL_1_ = new SOMEIP_REQUIRED_EVENT_GROUPEVENT_GROUP_REF();
            // There is one flag per attribute: each flag detects a repeat, and the DEST flag also
            // detects absence after the loop.
            bool bFound_EVENT_GROUPEVENT_GROUP_REF_DEST = false;
            bool bFound_EVENT_GROUPEVENT_GROUP_REF_S = false;
            bool bFound_EVENT_GROUPEVENT_GROUP_REF_T = false;
            bool bFound_EVENT_GROUPEVENT_GROUP_REF_BASE = false;
            bool bFound_EVENT_GROUPEVENT_GROUP_REF_BLUEPRINT_VALUE = false;
            bool bFound_EVENT_GROUPEVENT_GROUP_REF_INDEX = false;
            // Each pass does one of three things: it matches one known attribute name at pos and
            // scans its value, it stops at '>' or '/>', or it skips an unknown attribute.
            while (true)
            {
                s._Scan_IgnorableStuff();
                // 16 is the widest look-ahead below: the BLUEPRINT-VALUE test reads a long at
                // pos+12, which covers chars pos through pos+15.
                s.__ExtendMemIfNeeded(16);
                // sLastNameAttr holds the name being tried at each test, so the scanner knows it
                // while scanning that value. It is reset to null after the loop.
                s.sLastNameAttr = "DEST";
                // The single-char test at pos+1 rejects most input cheaply. After that, the long
                // read at pos minus its constant, ORed with the char at pos+4 minus '=', is zero
                // only when both match. pos then skips 5 chars.
                if (s.pChars[s.pos + 1] == 'E' && ((*(long*)(s.pChars + s.pos) - 23644254530502724L) | (long)(s.pChars[s.pos + 4] - '=')) == 0)
                {
                    s.pos += 5;
                    if (bFound_EVENT_GROUPEVENT_GROUP_REF_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAllreadyReceived, "DEST", s.vErrorContext);
                    // The scanned value's position in the mapping table becomes the enum value.
                    vASLL_1_.m_DEST = (SOMEIP_EVENT_GROUP__SUBTYPES_ENUM)s._Scan_Single_AsIndexOfMember_in_Mappings(EnumMappings.sk_SOMEIP_EVENT_GROUP__SUBTYPES_ENUM);
                    bFound_EVENT_GROUPEVENT_GROUP_REF_DEST = true;
                    continue;
                }
                s.sLastNameAttr = "S";
                // For one-letter names, a single uint covering two chars is compared with a
                // constant, and pos then skips those 2 chars.
                if (*(uint*)(s.pChars + s.pos) == 3997779u)
                {
                    s.pos += 2;
                    if (bFound_EVENT_GROUPEVENT_GROUP_REF_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAllreadyReceived, "S", s.vErrorContext);
                    vASLL_1_.m_S = s._Scan_AttributeAsString();
                    bFound_EVENT_GROUPEVENT_GROUP_REF_S = true;
                    continue;
                }
                s.sLastNameAttr = "T";
                if (*(uint*)(s.pChars + s.pos) == 3997780u)
                {
                    s.pos += 2;
                    if (bFound_EVENT_GROUPEVENT_GROUP_REF_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAllreadyReceived, "T", s.vErrorContext);
                    vASLL_1_.m_T = s._Scan_AttributeAsString();
                    bFound_EVENT_GROUPEVENT_GROUP_REF_T = true;
                    continue;
                }
                s.sLastNameAttr = "BASE";
                if (s.pChars[s.pos + 1] == 'A' && ((*(long*)(s.pChars + s.pos) - 19422129879580738L) | (long)(s.pChars[s.pos + 4] - '=')) == 0)
                {
                    s.pos += 5;
                    if (bFound_EVENT_GROUPEVENT_GROUP_REF_BASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAllreadyReceived, "BASE", s.vErrorContext);
                    vASLL_1_.m_BASE = s._Scan_AttributeAsString();
                    bFound_EVENT_GROUPEVENT_GROUP_REF_BASE = true;
                    continue;
                }
                s.sLastNameAttr = "BLUEPRINT-VALUE";
                // Four overlapping longs, read at pos, +4, +8 and +12, cover 16 chars. Their
                // differences from the constants are ORed, so all four must match for the result
                // to be zero.
                if (s.pChars[s.pos + 1] == 'L' && (*(long*)(s.pChars + s.pos) - 19422138470236226L
                    | *(long*)(s.pChars + s.pos + 4) - 21955361721417808L
                    | *(long*)(s.pChars + s.pos + 8) - 18296242856329300L
                    | *(long*)(s.pChars + s.pos + 12) - 17170269937664076L) == 0)
                {
                    s.pos += 16;
                    if (bFound_EVENT_GROUPEVENT_GROUP_REF_BLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAllreadyReceived, "BLUEPRINT-VALUE", s.vErrorContext);
                    vASLL_1_.m_BLUEPRINT_VALUE = s._Scan_AttributeAsString();
                    bFound_EVENT_GROUPEVENT_GROUP_REF_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.sLastNameAttr = "INDEX";
                // A long plus a uint cover 6 chars, and pos skips all 6.
                if (s.pChars[s.pos + 1] == 'N' && ((*(long*)(s.pChars + s.pos) - 19422065455923273L) | (long)(*(uint*)(s.pChars + s.pos + 4) - 3997784u)) == 0)
                {
                    s.pos += 6;
                    if (bFound_EVENT_GROUPEVENT_GROUP_REF_INDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAllreadyReceived, "INDEX", s.vErrorContext);
                    vASLL_1_.m_INDEX = s._Scan_AttributeAsString();
                    bFound_EVENT_GROUPEVENT_GROUP_REF_INDEX = true;
                    continue;
                }
                // This is the only exit from the loop. Any input that is neither a known name nor
                // a tag close is treated as an unknown attribute.
                if (s.pChars[s.pos] == '>' || (s.pChars[s.pos] == '/' && s.pChars[s.pos + 1] == '>'))
                    break;
                s._Scan_AttributesIgnore();
            }
            s.sLastNameAttr = null;
            // A missing DEST throws AttributeMissing, naming the element type rather than the
            // attribute.
            if (!bFound_EVENT_GROUPEVENT_GROUP_REF_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeMissing, "SOMEIP-REQUIRED-EVENT-GROUPEVENT-GROUP-REF", s.vErrorContext);

            // When the tag ends with '>', content follows and bScanEndTag stays true. Otherwise,
            // _Scan_CloseAndPossibleEmptyElementsCloseAndEndTag handles the close and returns
            // whether an end tag is still to come.
            bScanEndTag = true;
            if (s.pChars[s.pos] == '>')
                s.pos++;
            else
                bScanEndTag = s._Scan_CloseAndPossibleEmptyElementsCloseAndEndTag();

            if (bScanEndTag)
            {
                string s_Text_AfterSubTags = s._Scan_TextAfterSubTags();
                // The text is the result of _Scan_TextAfterSubTags followed by
                // _Scan_TextUpToTagBegin. Scanning stops at a '<', leaving the closing tag unread.
                vASLL_1_.m_Value  = s_Text_AfterSubTags + s._Scan_TextUpToTagBegin();

                s._Scan_IgnorableStuff();
            }
            else
                // EndTag already completely scanned in tag 'EVENT-GROUP-REF'
                s._Scan_IgnorableStuff();
            return vASLL_1_;
        }
    }
}
