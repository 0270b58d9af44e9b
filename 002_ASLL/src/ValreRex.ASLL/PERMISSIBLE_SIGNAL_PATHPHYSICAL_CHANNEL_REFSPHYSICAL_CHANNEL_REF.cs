/*
 * Represents one physical-channel reference element: a text Value plus a required DEST enum
 * attribute. The optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes come from fields
 * inherited from ARRefBase. WriteXml reserves capacity, emits xsi:type only when the caller's type
 * name differs, writes each non-null attribute escaped, then the text and the end tag. ReadXml
 * loops over attributes, throws on a duplicate of any known one, skips unknown ones, and throws
 * when DEST is missing. It then reads the element text and leaves the closing tag to the caller.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF : ARRefBase
    {
        /// <summary>
        /// Defaults to the enum's zero value until set. On write, its integer value indexes
        /// EnumNames.PhysicalChannelSubtypes.
        /// </summary>
        protected  PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. Null writes no text between the tags; on read it is built from
        /// ScanElementEnd plus s.text().
        /// </summary>
        protected  string m_Value;
        public PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
        /// Overrides the ARRefBase entry point. It runs RuntimeCheck.Ensure, writes the element,
        /// and appends a CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Ensure();
            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) 
        {
            // Capacity estimate: fixed room for each attribute name plus eight units per character
            // of each non-null value; Value text is not counted. Example: tag
            // "PHYSICAL-CHANNEL-REF" (20 chars) with only S = "ab" gives
            // 5+20+8+29+(5+16)+5+8+19+9+64+12 = 200.
            int TagLen = 5 + sTag.Length // '<' + sTag + '>' 
                         + 8 // " DEST=\""
                         + 29 // "PHYSICAL_CHANNEL__SUBTYPES_ENUM"
                         + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) // " S=\""
                         + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) // " T=\""
                         + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) // " BASE=\""
                         + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) // " BLUEPRINT-VALUE=\""
                         + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) // " INDEX=\""
                         + 64 // " xsi:type=\"PERMISSIBLE-SIGNAL-PATHPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF\""
                         + 12; // '>' + sTag + </ + '>' 
            sbXml.EnsureCapacity((uint)TagLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute appears only when the caller names a different type. The list
            // parent passes this exact name, so its items omit it.
            if (sType != "PERMISSIBLE-SIGNAL-PATHPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF") { 
                sbXml.Write(" xsi:type=\"PERMISSIBLE-SIGNAL-PATHPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Only values below 8 write a name from the table. A larger value writes DEST with
            // empty content.
            if ((int)this.m_DEST < 8) {
                sbXml.WriteEnumValue(EnumNames.PhysicalChannelSubtypes[(int)this.m_DEST]);
            }
            sbXml.Write('\"');
            // Each optional attribute is written only when non-null. An empty string still writes
            // the attribute with an empty value.
            if (this.m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write('\"');
            }
            if (this.m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write('\"');
            }
            if (this.m_BASE != null) {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(this.m_BASE);
                sbXml.Write('\"');
            }
            if (this.m_BLUEPRINT_VALUE != null) {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }
            if (this.m_INDEX != null) {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(this.m_INDEX);
                sbXml.Write('\"');
            }
            sbXml.Write('>');
            // The end tag is written whether or not Value is null.
            if (this.m_Value != null) {
                sbXml.WriteEscaped(this.m_Value);
            }
            sbXml.EndTag(sTag);
        }
        public static PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF FromXml(string sXml)
        {
            RuntimeCheck.Ensure();
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, "PHYSICAL-CHANNEL-REF", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Entered with Pos just after the element name. It returns the object and sets bScanEndTag
        /// to tell the caller whether a closing tag follows.
        /// </summary>
        internal static unsafe PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF ReadXml(XmlStreamScanner s, out bool bScanEndTag)
        {
            PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF obj = new PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF();
            // One flag per known attribute. They turn a repeated attribute into an
            // ATTRIBUTE_OCCURRED_MORE_THAN_ONCE exception and let DEST's presence be checked after
            // the loop.
            bool bDESTRead = false;
            bool bSRead = false;
            bool bTRead = false;
            bool bBASERead = false;
            bool bBLUEPRINT_VALUERead = false;
            bool bINDEXRead = false;
            while (true) { s.SkipWhiteSpaces();
                // Buffers enough characters for the longest attribute test below, which advances
                // 16 positions.
                s.EnsureMaxCharsRead(16);
                s.AttributeName = "DEST";
                // A single-character test comes first. Then a packed compare of the following
                // characters, with each difference OR-ed into one value, must give zero. On a
                // match, Pos moves 5 positions to the value.
                if (*(s.InputBuffer + s.Pos + 1) == 'E' && ((*(long*)(s.InputBuffer + s.Pos) - 23644254530502724L) | (*(s.InputBuffer + s.Pos + 4) - 61)) == 0) {
                    s.Pos = s.Pos + 5;
                    if (bDESTRead) { throw new XmlScanException(Error.ATTRIBUTE_OCCURRED_MORE_THAN_ONCE, "DEST", s.Location); }
                    // GetEnum reads the value using the same name table that WriteXml indexes, and
                    // the result is cast to the enum.
                    obj.m_DEST = (PHYSICAL_CHANNEL__SUBTYPES_ENUM)s.GetEnum(EnumNames.PhysicalChannelSubtypes);
                    bDESTRead = true;
                    continue;
                }
                s.AttributeName = "S";
                // Single-letter attributes are matched by one 32-bit read and advance 2 positions.
                if (*(uint*)(s.InputBuffer + s.Pos) == 3997779u) {
                    s.Pos = s.Pos + 2;
                    if (bSRead) { throw new XmlScanException(Error.ATTRIBUTE_OCCURRED_MORE_THAN_ONCE, "S", s.Location); }
                    obj.m_S = s.SString();
                    bSRead = true;
                    continue;
                }
                s.AttributeName = "T";
                if (*(uint*)(s.InputBuffer + s.Pos) == 3997780u) {
                    s.Pos = s.Pos + 2;
                    if (bTRead) { throw new XmlScanException(Error.ATTRIBUTE_OCCURRED_MORE_THAN_ONCE, "T", s.Location); }
                    obj.m_T = s.SString();
                    bTRead = true;
                    continue;
                }
                s.AttributeName = "BASE";
                if (*(s.InputBuffer + s.Pos + 1) == 'A' && ((*(long*)(s.InputBuffer + s.Pos) - 19422129879580738L) | (*(s.InputBuffer + s.Pos + 4) - 61)) == 0) {
                    s.Pos = s.Pos + 5;
                    if (bBASERead) { throw new XmlScanException(Error.ATTRIBUTE_OCCURRED_MORE_THAN_ONCE, "BASE", s.Location); }
                    obj.m_BASE = s.SString();
                    bBASERead = true;
                    continue;
                }
                s.AttributeName = "BLUEPRINT-VALUE";
                if (*(s.InputBuffer + s.Pos + 1) == 'L' && ((*(long*)(s.InputBuffer + s.Pos) - 19422138470236226L) | (*(long*)(s.InputBuffer + s.Pos + 4) - 21955361721417808L) | (*(long*)(s.InputBuffer + s.Pos + 8) - 18296242856329300L) | (*(long*)(s.InputBuffer + s.Pos + 12) - 17170269937664076L)) == 0) {
                    s.Pos = s.Pos + 16;
                    if (bBLUEPRINT_VALUERead) { throw new XmlScanException(Error.ATTRIBUTE_OCCURRED_MORE_THAN_ONCE, "BLUEPRINT-VALUE", s.Location); }
                    obj.m_BLUEPRINT_VALUE = s.SString();
                    bBLUEPRINT_VALUERead = true;
                    continue;
                }
                s.AttributeName = "INDEX";
                // Unlike the other branches, INDEX has no continue. After a match, control reaches
                // the end of the loop body and the loop repeats anyway.
                if (*(s.InputBuffer + s.Pos + 1) == 'N' && ((*(long*)(s.InputBuffer + s.Pos) - 19422065455923273L) | (long)(*(uint*)(s.InputBuffer + s.Pos + 4) - 3997784u)) == 0) {
                    s.Pos = s.Pos + 6;
                    if (bINDEXRead) { throw new XmlScanException(Error.ATTRIBUTE_OCCURRED_MORE_THAN_ONCE, "INDEX", s.Location); }
                    obj.m_INDEX = s.SString();
                    bINDEXRead = true;
                } else {
                    // Reaching '>' or "/>" ends the attribute list. Any other unrecognised
                    // attribute is skipped, so unknown attributes are tolerated rather than
                    // rejected.
                    if (*(s.InputBuffer + s.Pos) == '>' || (*(s.InputBuffer + s.Pos) == '/' && *(s.InputBuffer + s.Pos + 1) == '>')) {break;}
                    s.SkipAttribute();
                } }
            s.AttributeName = null; 
            // DEST is the only required attribute. Without it, parsing throws
            // MISSING_XML_ATTRIBUTE with the type name.
            if (!bDESTRead) { throw new XmlScanException(Error.MISSING_XML_ATTRIBUTE, "PERMISSIBLE-SIGNAL-PATHPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF", s.Location); }
            bScanEndTag = true;
            // A bare '>' means content follows. For any other ending, such as "/>",
            // SkipEndOfAttributListWithAttribs decides; false leaves Value null and tells the
            // caller there is no closing tag.
            if (*(s.InputBuffer + s.Pos) == '>') {
                s.Pos++;
            } else {
                bScanEndTag = s.SkipEndOfAttributListWithAttribs();
            }
            if (bScanEndTag) {
                // Value is ScanElementEnd's string followed by s.text(). The closing tag is not
                // consumed here; the list parent checks it after this returns.
                string strXML = s.ScanElementEnd();
                obj.m_Value = strXML + s.text();
                s.SkipWhiteSpaces();
            } else {
                s.SkipWhiteSpaces();
            }
            return obj;
        }
    }
}
