/*
 * Writes and parses two XML element types: a reference element with a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and text content, and a
 * container holding at most one such reference under the SYSTEM-SIGNAL-REF tag. ToXml calls
 * ToXmlContent to write the start tag, attributes, content and end tag, then adds a line break.
 * The container passes its child to the reference's ToXml. The string FromXml opens a scanner and
 * calls the scanner overload, which matches attribute names against raw UTF-16 memory. The
 * container's parser shares one scanner with the child parser, so the child's advances carry back
 * to the parent.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_ID_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region CLIENT_ID_MAPPINGSYSTEM_SIGNAL_REF
    /// <summary>
    /// Reference element whose DEST attribute is required when parsing and whose text content is
    /// kept in Value.
    /// </summary>
    public class CLIENT_ID_MAPPINGSYSTEM_SIGNAL_REF : ARRefBase
    {
        #region Attributes
        /// <summary>
        /// Enum value that is written as the DEST attribute through the string table
        /// s_SystemSignal_SubTypesEnumValue and parsed back with that same table.
        /// </summary>
        protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;
        public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }
        #endregion
        #region Value
        protected string m_Value;
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        #endregion
        #region ToXml
        /// <summary>
        /// Public entry point for writing: it counts the call, writes the element, then ends the
        /// line with CR LF so that sibling elements start on new lines.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            LifeCounter.Increment();
            this.ToXmlContent(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// The element type name is written as xsi:type only when sType differs from it; a caller
        /// that passes the type name itself, as the container does, gets no xsi:type attribute.
        /// </summary>
        internal void ToXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is an estimate of the output size that is handed to Expand before anything is
            // written, with 8 units counted per character of each optional string. For example,
            // sTag "SYSTEM-SIGNAL-REF" (17 characters) adds 22 for the opening term.
            int ulLength
                = (5 + sTag.Length) // <sTag
                + (8 + 13) // xsi:type="CLIENT-ID-MAPPINGSYSTEM-SIGNAL-REF"
                + (5 + ((this.m_S != null) ? (8 * this.m_S.Length) : 0)) // S="xxx"
                + (5 + ((this.m_T != null) ? (8 * this.m_T.Length) : 0)) // T="xxx"
                + (8 + ((this.m_BASE != null) ? (8 * this.m_BASE.Length) : 0)) // BASE="xxx"
                + (19 + ((this.m_BLUEPRINT_VALUE != null) ? (8 * this.m_BLUEPRINT_VALUE.Length) : 0)) // BLUEPRINT-VALUE="xxx"
                + (9 + ((this.m_INDEX != null) ? (8 * this.m_INDEX.Length) : 0)) // INDEX="xxx"
                + (24 + 10) // DEST="xxx"
                + 12; // </sTag>

            sbXml.Expand((uint)ulLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (sType != "CLIENT-ID-MAPPINGSYSTEM-SIGNAL-REF")
            {
                sbXml.Write(" xsi:type=\"CLIENT-ID-MAPPINGSYSTEM-SIGNAL-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // The enum value is used as an index into the string table. For values of 1 or more,
            // nothing is written between the quotes, so the output holds an empty DEST attribute.
            if ((int)(this.m_DEST) < 1)
            {
                sbXml.WriteRaw(Extensions.s_SystemSignal_SubTypesEnumValue[(int)(this.m_DEST)]);
            }
            sbXml.Write('\"');
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlEncoded(this.m_S);
                sbXml.Write('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlEncoded(this.m_T);
                sbXml.Write('\"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteXmlEncoded(this.m_BASE);
                sbXml.Write('\"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteXmlEncoded(this.m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteXmlEncoded(this.m_INDEX);
                sbXml.Write('\"');
            }
            sbXml.Write('>');
            // A null Value still yields an open and close tag pair with no text between them.
            if (this.m_Value != null)
                sbXml.WriteXmlEncoded(this.m_Value);
            sbXml.WriteEndTag(sTag);
        }
        #endregion
        #region FromXml
        /// <summary>
        /// Builds a scanner over the whole string with SYSTEM-SIGNAL-REF as its root name and
        /// disposes it when the method returns. The out flag from the inner overload is ignored
        /// here.
        /// </summary>
        public static new CLIENT_ID_MAPPINGSYSTEM_SIGNAL_REF FromXml(string sXml)
        {
            LifeCounter.Increment();
            using (XmlScan xs = new XmlScan(sXml, "SYSTEM-SIGNAL-REF", false))
            {
                bool bScanEndTag;
                return FromXml(xs, out bScanEndTag);
            }
        }
        /// <summary>
        /// Starts with the scanner placed after the element name and reads attributes until the
        /// start tag ends. Through bScanEndTag it tells the caller whether content and a closing
        /// tag were read.
        /// </summary>
        internal static unsafe CLIENT_ID_MAPPINGSYSTEM_SIGNAL_REF FromXml(XmlScan s, out bool bScanEndTag)
        {
            CLIENT_ID_MAPPINGSYSTEM_SIGNAL_REF TheObject = new CLIENT_ID_MAPPINGSYSTEM_SIGNAL_REF();
            // One flag per attribute. A second occurrence of an attribute throws
            // E_DuplicateAttribute_, and after the loop the DEST flag is checked to enforce that
            // DEST is required.
            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;
            for (; ; )
            {
                s.SkipWhitespaces();
                // Sixteen characters cover the longest probe below, BLUEPRINT-VALUE, which reads
                // four 8-byte blocks at offsets 0, 4, 8 and 12 characters.
                s.AssureReadBuffer(16);
                // Each probe first sets m_sLastAttribute to the name it is about to test. The
                // probe then compares that name plus the one character after it at position i.
                s.m_sLastAttribute = "DEST";
                // The single-character test is a cheap pre-filter. The subtract-and-OR form gives
                // zero only when every compared block is equal, so one branch checks all five
                // characters.
                if (*(ushort*)((byte*)s.ptr + (long)((1uL + s.i) * 2uL)) == 0x45UL &&
                    ((*(long*)((byte*)s.ptr + (long)(s.i * 2uL)) - 23644254530502724L)
                    | ((uint)(*(ushort*)((byte*)s.ptr + (long)((4uL + s.i) * 2uL))) - 61L)) == 0L)
                {
                    // Moves past the name and its following character, five characters for a
                    // four-letter name, so that ReadEnumAttribute starts at the value.
                    s.i += 5;
                    if (b_DEST)
                        throw new XmlScanException(Error.E_DuplicateAttribute_, "DEST", s.sXmlOriginalString);
                    TheObject.m_DEST = (SYSTEM_SIGNAL__SUBTYPES_ENUM)(s.ReadEnumAttribute(Extensions.s_SystemSignal_SubTypesEnumValue));
                    b_DEST = true;
                    continue;
                }
                s.m_sLastAttribute = "S";
                // A single 4-byte read compares two UTF-16 characters, the one-letter name and the
                // character after it. The scanner then moves forward by 2.
                if (*(uint*)((byte*)s.ptr + (long)(s.i * 2uL)) == 0x3D0053UL)
                {
                    s.i += 2;
                    if (b_S)
                        throw new XmlScanException(Error.E_DuplicateAttribute_, "S", s.sXmlOriginalString);
                    TheObject.m_S = s.ReadAttribute();
                    b_S = true;
                    continue;
                }
                s.m_sLastAttribute = "T";
                if (*(uint*)((byte*)s.ptr + (long)(s.i * 2uL)) == 0x3D0054UL)
                {
                    s.i += 2;
                    if (b_T)
                        throw new XmlScanException(Error.E_DuplicateAttribute_, "T", s.sXmlOriginalString);
                    TheObject.m_T = s.ReadAttribute();
                    b_T = true;
                    continue;
                }
                s.m_sLastAttribute = "BASE";
                if (*(ushort*)((byte*)s.ptr + (long)((1uL + s.i) * 2uL)) == 0x41UL &&
                    ((*(long*)((byte*)s.ptr + (long)(s.i * 2uL)) - 19422129879580738L)
                    | ((uint)(*(ushort*)((byte*)s.ptr + (long)((4uL + s.i) * 2uL))) - 61L)) == 0L)
                {
                    s.i += 5;
                    if (b_BASE)
                        throw new XmlScanException(Error.E_DuplicateAttribute_, "BASE", s.sXmlOriginalString);
                    TheObject.m_BASE = s.ReadAttribute();
                    b_BASE = true;
                    continue;
                }
                s.m_sLastAttribute = "BLUEPRINT-VALUE";
                if (*(ushort*)((byte*)s.ptr + (long)((1uL + s.i) * 2uL)) == 0x4CUL &&
                    ((*(long*)((byte*)s.ptr + (long)(s.i * 2uL)) - 19422138470236226L)
                    | (*(long*)((byte*)s.ptr + (long)((4uL + s.i) * 2uL)) - 21955361721417808L)
                    | (*(long*)((byte*)s.ptr + (long)((8uL + s.i) * 2uL)) - 18296242856329300L)
                    | (*(long*)((byte*)s.ptr + (long)((12uL + s.i) * 2uL)) - 17170269937664076L)) == 0L)
                {
                    // Sixteen characters matched: the fifteen-character name plus its following
                    // character.
                    s.i += 16;
                    if (b_BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.E_DuplicateAttribute_, "BLUEPRINT-VALUE", s.sXmlOriginalString);
                    TheObject.m_BLUEPRINT_VALUE = s.ReadAttribute();
                    b_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_sLastAttribute = "INDEX";
                if (*(ushort*)((byte*)s.ptr + (long)((1uL + s.i) * 2uL)) == 0x4EUL &&
                    ((*(long*)((byte*)s.ptr + (long)(s.i * 2uL)) - 19422065455923273L)
                    | ((long)(*(uint*)((byte*)s.ptr + (long)((4uL + s.i) * 2uL))) - 3997784L)) == 0L)
                {
                    // The INDEX probe matches six characters, read as one 8-byte block and one
                    // 4-byte block.
                    s.i += 6;
                    if (b_INDEX)
                        throw new XmlScanException(Error.E_DuplicateAttribute_, "INDEX", s.sXmlOriginalString);
                    TheObject.m_INDEX = s.ReadAttribute();
                    b_INDEX = true;
                    continue;
                }
                // Stops the attribute loop at either ending form of the start tag. Any other text
                // is an unrecognised attribute, which SkipName passes over before the loop tries
                // again.
                if ((*(ushort*)((byte*)s.ptr + (long)(s.i * 2uL)) == 0x3EUL)
                    || ((*(ushort*)((byte*)s.ptr + (long)(s.i * 2uL)) == 0x2FUL) && *(ushort*)((byte*)s.ptr + (long)((1uL + s.i) * 2uL)) == 0x3EUL))
                    break;
                s.SkipName();
            }
            // Attribute scanning is over, so the last-attribute marker is reset to null before the
            // required-attribute check.
            s.m_sLastAttribute = null;
            if (!b_DEST)
                throw new XmlScanException(Error.E_AttributeMissing_, "CLIENT-ID-MAPPINGSYSTEM-SIGNAL-REF", s.sXmlOriginalString);
            bScanEndTag = true;
            // After the plain ending form there is content to read. In the other form, CheckEndTag
            // decides the flag.
            if ((*(ushort*)((byte*)s.ptr + (long)(s.i * 2uL)) == 0x3EUL))
            {
                ++s.i;
            }
            else
            {
                bScanEndTag = s.CheckEndTag();
            }
            if (bScanEndTag)
            {
                string sValue = s.ReadValue();
                string sEnd = s.ReadEndTag();
                // The stored text joins the string returned by ReadValue with the string returned
                // by ReadEndTag.
                TheObject.m_Value = sValue + sEnd;
                s.SkipWhitespaces();
            }
            else
            {
                s.SkipWhitespaces();
            }
            return TheObject;
        }
        #endregion
    }
    #endregion
    #region CLIENT_ID_MAPPING
    public partial class CLIENT_ID_MAPPING : ARObjectBase
    {
        #region SYSTEM_SIGNAL_REF
        /// <summary>
        /// The single optional child. When it is null, ToXmlContent writes no child element.
        /// </summary>
        protected CLIENT_ID_MAPPINGSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;
        public CLIENT_ID_MAPPINGSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF
        {
            get { return this.m_SYSTEM_SIGNAL_REF; }
            set { this.m_SYSTEM_SIGNAL_REF = value; }
        }
        #endregion
        #region ToXml
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            LifeCounter.Increment();
            this.ToXmlContent(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for Expand, built as in the reference type but covering only the S and
            // T attributes and a fixed allowance for xsi:type.
            int ulLength
                = (5 + sTag.Length) // <sTag
                + (5 + ((this.m_S != null) ? (8 * this.m_S.Length) : 0)) // S="xxx"
                + (5 + ((this.m_T != null) ? (8 * this.m_T.Length) : 0)) // T="xxx"
                + 17 // xsi:type
                + 12; // </sTag>

            sbXml.Expand((uint)ulLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (sType != "CLIENT-ID-MAPPING")
            {
                sbXml.Write(" xsi:type=\"CLIENT-ID-MAPPING\"");
            }
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlEncoded(this.m_S);
                sbXml.Write('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlEncoded(this.m_T);
                sbXml.Write('\"');
            }
            // The start tag is closed and a line break added, so the child begins on a line of its
            // own.
            sbXml.Write('>', '\r', '\n');
            if (this.m_SYSTEM_SIGNAL_REF != null)
            {
                // Passing the child's own type name as sType means no xsi:type attribute is
                // written for it.
                this.m_SYSTEM_SIGNAL_REF.ToXml(sbXml, "SYSTEM-SIGNAL-REF", "CLIENT-ID-MAPPINGSYSTEM-SIGNAL-REF");
            }
            sbXml.WriteEndTag(sTag);
        }
        #endregion
        #region FromXml
        /// <summary>
        /// Same pattern as the reference type's string parser, with CLIENT-ID-MAPPING as the
        /// scanner's root name.
        /// </summary>
        public static new CLIENT_ID_MAPPING FromXml(string sXml)
        {
            LifeCounter.Increment();
            using (XmlScan xs = new XmlScan(sXml, "CLIENT-ID-MAPPING", false))
            {
                bool bScanEndTag;
                return FromXml(xs, out bScanEndTag);
            }
        }
        internal static unsafe CLIENT_ID_MAPPING FromXml(XmlScan s, out bool bScanEndTag)
        {
            CLIENT_ID_MAPPING TheObject = new CLIENT_ID_MAPPING();
            bool b_S = false;
            bool b_T = false;
            for (; ; )
            {
                s.SkipWhitespaces();
                // Two characters are enough because the only probes here are the one-letter S and
                // T names with their following character.
                s.AssureReadBuffer(2);
                s.m_sLastAttribute = "S";
                if (*(uint*)((byte*)s.ptr + (long)(s.i * 2uL)) == 0x3D0053UL)
                {
                    s.i += 2;
                    if (b_S)
                        throw new XmlScanException(Error.E_DuplicateAttribute_, "S", s.sXmlOriginalString);
                    TheObject.m_S = s.ReadAttribute();
                    b_S = true;
                    continue;
                }
                s.m_sLastAttribute = "T";
                if (*(uint*)((byte*)s.ptr + (long)(s.i * 2uL)) == 0x3D0054UL)
                {
                    s.i += 2;
                    if (b_T)
                        throw new XmlScanException(Error.E_DuplicateAttribute_, "T", s.sXmlOriginalString);
                    TheObject.m_T = s.ReadAttribute();
                    b_T = true;
                    continue;
                }
                if ((*(ushort*)((byte*)s.ptr + (long)(s.i * 2uL)) == 0x3EUL)
                    || ((*(ushort*)((byte*)s.ptr + (long)(s.i * 2uL)) == 0x2FUL) && *(ushort*)((byte*)s.ptr + (long)((1uL + s.i) * 2uL)) == 0x3EUL))
                    break;
                s.SkipName();
            }
            s.m_sLastAttribute = null;
            bScanEndTag = true;
            if ((*(ushort*)((byte*)s.ptr + (long)(s.i * 2uL)) == 0x3EUL))
            {
                ++s.i;
            }
            else
            {
                bScanEndTag = s.CheckEndTag();
            }
            // Only when the start tag was not self-closing does the parser look for the child
            // element.
            if (bScanEndTag)
            {
                s.SkipWhitespaces();
                // The depth counter is raised before asHierachy is indexed, so the child name is
                // stored one level below the current element. The counter is lowered again after
                // the child has been handled.
                ++s.iDeep;
                s.asHierachy[s.iDeep] = "SYSTEM-SIGNAL-REF";
                // Nineteen characters are made available, enough for the 18-character match below
                // and the one position after it.
                s.AssureReadBuffer(19);
                // Checks for the child's start tag, an opening character followed by the
                // 17-character name, compared as 18 characters in blocks. Check_1_Ahead then tests
                // the character after the match before the child parser is called.
                if (*(ushort*)((byte*)s.ptr + (long)(s.i * 2uL)) == 0x3CUL &&
                    *(ushort*)((byte*)s.ptr + (long)((1uL + s.i) * 2uL)) == 0x53UL &&
                    ((*(long*)((byte*)s.ptr + (long)((1uL + s.i) * 2uL)) - 23644254531813459L)
                    | (*(long*)((byte*)s.ptr + (long)((5uL + s.i) * 2uL)) - 23362616345559109L)
                    | (*(long*)((byte*)s.ptr + (long)((9uL + s.i) * 2uL)) - 18296208498294857L)
                    | (*(long*)((byte*)s.ptr + (long)((13uL + s.i) * 2uL)) - 19422125583302732L)
                    | ((uint)(*(ushort*)((byte*)s.ptr + (long)((17uL + s.i) * 2uL))) - 70L)) == 0L
                    && s.Check_1_Ahead(18u))
                {
                    s.i += 18;
                    bool bChildEndTag;
                    // The child parser advances the shared scanner. Its flag tells this method
                    // whether a closing tag for the child is still pending.
                    TheObject.m_SYSTEM_SIGNAL_REF = CLIENT_ID_MAPPINGSYSTEM_SIGNAL_REF.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.AssureReadBuffer(20);
                        // This compares 19 characters, the two-character end-tag opener and the
                        // 17-character name. When they do not match, SkipEndTag is called with the
                        // expected name.
                        if (!(((((long)(*(uint*)((byte*)s.ptr + (long)(s.i * 2uL)))) - 3080252L)
                            | (*(long*)((byte*)s.ptr + (long)((2uL + s.i) * 2uL)) - 23644254531813459L)
                            | (*(long*)((byte*)s.ptr + (long)((6uL + s.i) * 2uL)) - 23362616345559109L)
                            | (*(long*)((byte*)s.ptr + (long)((10uL + s.i) * 2uL)) - 18296208498294857L)
                            | (*(long*)((byte*)s.ptr + (long)((14uL + s.i) * 2uL)) - 19422125583302732L)
                            | ((uint)(*(ushort*)((byte*)s.ptr + (long)((18uL + s.i) * 2uL))) - 70L)) == 0L))
                            s.SkipEndTag("SYSTEM-SIGNAL-REF");
                        // Moves past the 19 matched characters. If the tag's final character is
                        // not at that point, SkipTag moves past whatever remains of the tag.
                        s.i += 19;
                        if ((*(ushort*)((byte*)s.ptr + (long)(s.i * 2uL)) == 0x3EUL))
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iDeep;
                s.SkipWhitespaces();
            }
            else
            {
                s.SkipWhitespaces();
            }
            return TheObject;
        }
        #endregion
    }
    #endregion
}
