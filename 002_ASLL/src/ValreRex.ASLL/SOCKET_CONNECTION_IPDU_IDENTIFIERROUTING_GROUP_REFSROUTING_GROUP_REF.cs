/*
 * Converts one routing-group reference element, and a wrapper element holding a list of them,
 * between objects and XML. Writing reserves buffer space, then emits the start tag, attributes,
 * escaped text and end tag, and the wrapper writes each non-null list entry as a child. Reading
 * works directly on the scanner's UTF-16 buffer. The element's FromXml_ matches attributes by
 * comparing packed character values, rejects duplicates and requires DEST. It then reports whether
 * a text body and end tag follow, so the wrapper's FromXml_ knows whether to consume the closing
 * tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Holds the enum read from or written to the required DEST attribute; a parsed object
        /// without it is never returned.
        /// </summary>
        protected SO_AD_ROUTING_GROUP__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text; stays null after parsing when the element has no body, and is written
        /// escaped between the tags.
        /// </summary>
        protected string m_Value;

        public SO_AD_ROUTING_GROUP__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Public entry: writes the element via ToXml_ and then a line break, so each element
        /// written this way ends on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXml_(sbXml, sTag, sType);
            sbXml.AppendChar('\r', '\n');
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Pre-sizes the writer for the whole start tag: fixed counts for the tag and attribute
            // names, plus 8 characters per character of each non-null attribute string as room for
            // escaping. With sTag "ROUTING-GROUP-REF" (17) and every optional attribute null, the
            // sum is 5+17+8+19+5+5+8+19+9+68+12 = 175. The text in m_Value is not counted here.
            int num = (5 + sTag.Length) + 8 + 0x13 + 5 + (!((this.m_S == null)) ? (this.m_S.Length * 8) : 0) + 5 + (!((this.m_T == null)) ? (this.m_T.Length * 8) : 0) + 8 + (!((this.m_BASE == null)) ? (this.m_BASE.Length * 8) : 0) + 0x13 + (!((this.m_BLUEPRINT_VALUE == null)) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (!((this.m_INDEX == null)) ? (this.m_INDEX.Length * 8) : 0) + 0x44 + 12;
            sbXml.EnsureRemainingCharSpace((uint)num);
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            // The xsi:type attribute appears only when the caller expects a different type; the
            // wrapper below passes this exact string, so list children are written without it.
            if ((sType != "SOCKET-CONNECTION-IPDU-IDENTIFIERROUTING-GROUP-REFSROUTING-GROUP-REF"))
            {
                sbXml.AppendString(" xsi:type=\"SOCKET-CONNECTION-IPDU-IDENTIFIERROUTING-GROUP-REFSROUTING-GROUP-REF\"");
            }
            sbXml.AppendString(" DEST=\"");
            if (((int)(this.m_DEST) < 1))
            {
                sbXml.AppendRawString(EnumNames.SO_AD_ROUTING_GROUP__SUBTYPES_ENUM[((int)(this.m_DEST))]);
            }
            sbXml.AppendChar('\"');
            // Each optional attribute is written only when its string is non-null, with the value
            // escaped and quoted.
            if ((this.m_S != null))
            {
                sbXml.AppendString(" S=\"");
                sbXml.EscapeString(this.m_S);
                sbXml.AppendChar('\"');
            }
            if ((this.m_T != null))
            {
                sbXml.AppendString(" T=\"");
                sbXml.EscapeString(this.m_T);
                sbXml.AppendChar('\"');
            }
            if ((this.m_BASE != null))
            {
                sbXml.AppendString(" BASE=\"");
                sbXml.EscapeString(this.m_BASE);
                sbXml.AppendChar('\"');
            }
            if ((this.m_BLUEPRINT_VALUE != null))
            {
                sbXml.AppendString(" BLUEPRINT-VALUE=\"");
                sbXml.EscapeString(this.m_BLUEPRINT_VALUE);
                sbXml.AppendChar('\"');
            }
            if ((this.m_INDEX != null))
            {
                sbXml.AppendString(" INDEX=\"");
                sbXml.EscapeString(this.m_INDEX);
                sbXml.AppendChar('\"');
            }
            sbXml.AppendChar('>');
            // A null Value gives an empty body between the start and end tags.
            if ((this.m_Value != null))
            {
                sbXml.EscapeString(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string, with the scanner told to expect ROUTING-GROUP-REF as the
        /// element name. The end-tag flag from FromXml_ is discarded, and the scanner is disposed
        /// even when parsing throws.
        /// </summary>
        public static SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            XmlScanner scanner = new XmlScanner(sXml, "ROUTING-GROUP-REF", false);
            try
            {
                Boolean bScanEndTag;
                return SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF.FromXml_(scanner, out bScanEndTag);
            }
            finally
            {
                if ((scanner != null))
                {
                    ((IDisposable)(scanner)).Dispose();
                }
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name, and leaves it after the
        /// element's text and any trailing whitespace. bScanEndTag tells the caller whether a body
        /// and closing tag still follow, which the caller must then consume.
        /// </summary>
        internal static unsafe SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF FromXml_(XmlScanner s, out Boolean bScanEndTag)
        {
            SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF result = new SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF();
            // One flag per attribute, so a repeated attribute throws ErrDuplicateAttribute instead
            // of silently overwriting the first value.
            Boolean fDEST = false;
            Boolean fS = false;
            Boolean fT = false;
            Boolean fBASE = false;
            Boolean fBLUEPRINT_VALUE = false;
            Boolean fINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // At least 16 characters (32 bytes) must be buffered, because the longest
                // comparison below reads the 8-byte word at offset 24.
                s.EnsureRemainingCharacters(16);
                // The buffer stores 2-byte characters, so the character index is doubled to get a
                // byte address.
                byte* p = (byte*)s.m_pBuffer + s.m_Pos * 2ul;
                // m_currName records which attribute is being tried at each step, and is cleared
                // to null once the loop ends.
                s.m_currName = "DEST";
                // Compares the next characters against fixed values, packed into longs and
                // combined with OR, so one zero test confirms every character. On a match, m_Pos
                // skips the matched characters before the value is scanned.
                if ((*(ushort*)(p + 2) == 69)
                            && (((*(long*)p) - 23644254530502724L) | ((long)(uint)(*(ushort*)(p + 8) - 61))) == 0L)
                {
                    s.m_Pos += 5u;
                    // The position has already advanced when the duplicate check throws; the
                    // exception ends parsing, so this is never observed.
                    if ((fDEST))
                    {
                        throw new XmlScanException(Error.ErrDuplicateAttribute, "DEST", s.m_IN_);
                    }
                    result.m_DEST = ((SO_AD_ROUTING_GROUP__SUBTYPES_ENUM)(s.ScanEnum(EnumNames.SO_AD_ROUTING_GROUP__SUBTYPES_ENUM)));
                    fDEST = true;
                }
                else
                {
                    s.m_currName = "S";
                    if ((*(uint*)p == 3997779u))
                    {
                        s.m_Pos += 2u;
                        if ((fS))
                        {
                            throw new XmlScanException(Error.ErrDuplicateAttribute, "S", s.m_IN_);
                        }
                        result.m_S = s.ScanString();
                        fS = true;
                    }
                    else
                    {
                        s.m_currName = "T";
                        if ((*(uint*)p == 3997780u))
                        {
                            s.m_Pos += 2u;
                            if ((fT))
                            {
                                throw new XmlScanException(Error.ErrDuplicateAttribute, "T", s.m_IN_);
                            }
                            result.m_T = s.ScanString();
                            fT = true;
                        }
                        else
                        {
                            s.m_currName = "BASE";
                            if ((*(ushort*)(p + 2) == 65)
                                        && (((*(long*)p) - 19422129879580738L) | ((long)(uint)(*(ushort*)(p + 8) - 61))) == 0L)
                            {
                                s.m_Pos += 5u;
                                if ((fBASE))
                                {
                                    throw new XmlScanException(Error.ErrDuplicateAttribute, "BASE", s.m_IN_);
                                }
                                result.m_BASE = s.ScanString();
                                fBASE = true;
                            }
                            else
                            {
                                s.m_currName = "BLUEPRINT-VALUE";
                                if ((*(ushort*)(p + 2) == 76)
                                            && (((*(long*)p) - 19422138470236226L) | ((*(long*)(p + 8)) - 21955361721417808L) | ((*(long*)(p + 16)) - 18296242856329300L) | ((*(long*)(p + 24)) - 17170269937664076L)) == 0L)
                                {
                                    s.m_Pos += 16u;
                                    if ((fBLUEPRINT_VALUE))
                                    {
                                        throw new XmlScanException(Error.ErrDuplicateAttribute, "BLUEPRINT-VALUE", s.m_IN_);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.ScanString();
                                    fBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_currName = "INDEX";
                                    if ((*(ushort*)(p + 2) == 78)
                                                && (((*(long*)p) - 19422065455923273L) | ((long)(*(uint*)(p + 8) - 3997784u))) == 0L)
                                    {
                                        s.m_Pos += 6u;
                                        if ((fINDEX))
                                        {
                                            throw new XmlScanException(Error.ErrDuplicateAttribute, "INDEX", s.m_IN_);
                                        }
                                        result.m_INDEX = s.ScanString();
                                        fINDEX = true;
                                    }
                                    else
                                    {
                                        // Anything that is neither a known attribute nor one of
                                        // the two end markers is treated as an unknown attribute
                                        // and skipped, so unexpected attributes do not stop
                                        // parsing.
                                        if ((*(ushort*)p == 62)
                                                    || ((*(ushort*)p == 47)
                                                    && (*(ushort*)(p + 2) == 62)))
                                        {
                                            break;
                                        }
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.m_currName = null;
            // DEST is the only required attribute. Note that the error names the element type
            // rather than the attribute.
            if ((fDEST == false))
            {
                throw new XmlScanException(Error.ErrMissingAttribute, "SOCKET-CONNECTION-IPDU-IDENTIFIERROUTING-GROUP-REFSROUTING-GROUP-REF", s.m_IN_);
            }
            bScanEndTag = true;
            // A single matching character means a body follows, so it is consumed and the end tag
            // will need scanning. Otherwise FastScanTo_ decides whether an end tag remains.
            if ((*(ushort*)((byte*)s.m_pBuffer + s.m_Pos * 2ul) == 62))
            {
                s.m_Pos++;
            }
            else {
                bScanEndTag = s.FastScanTo_();
            }
            if (bScanEndTag)
            {
                // The text is built from ScanText plus ScanTextTail. It is set only when a body
                // exists, so self-contained elements keep a null Value.
                String text = s.ScanText();
                result.m_Value = (text + s.ScanTextTail());
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
namespace ValreRex.ASLL
{
    public partial class SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFS
    {
        /// <summary>
        /// Created lazily during parsing, so it stays null when no child is present; ToXml_ then
        /// writes an empty wrapper.
        /// </summary>
        protected System.Collections.Generic.List<SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF> m_ROUTING_GROUP_REF;

        public System.Collections.Generic.List<SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF> ROUTING_GROUP_REF
        {
            get
            {
                return this.m_ROUTING_GROUP_REF;
            }
            set
            {
                this.m_ROUTING_GROUP_REF = value;
            }
        }

        /// <summary>
        /// Public entry: writes the wrapper via ToXml_ and then a line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXml_(sbXml, sTag);
            sbXml.AppendChar('\r', '\n');
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves only the start tag (tag length plus 5). Each child reserves its own space
            // when it is written.
            int num = (5 + sTag.Length);
            sbXml.EnsureRemainingCharSpace((uint)num);
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            // Children start on a new line, and each child's ToXml adds its own trailing line
            // break.
            sbXml.AppendChar('>', '\r', '\n');
            if ((this.m_ROUTING_GROUP_REF != null))
            {
                foreach (SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF routingGroupRef in m_ROUTING_GROUP_REF)
                {
                    // Null list entries are skipped rather than written as empty elements.
                    if ((routingGroupRef != null))
                    {
                        routingGroupRef.ToXml(sbXml, "ROUTING-GROUP-REF", "SOCKET-CONNECTION-IPDU-IDENTIFIERROUTING-GROUP-REFSROUTING-GROUP-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone wrapper with ROUTING-GROUP-REFS as the expected root name, disposing
        /// the scanner in every case.
        /// </summary>
        public static SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            XmlScanner scanner = new XmlScanner(sXml, "ROUTING-GROUP-REFS", false);
            try
            {
                Boolean bScanEndTag;
                return SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFS.FromXml_(scanner, out bScanEndTag);
            }
            finally
            {
                if ((scanner != null))
                {
                    ((IDisposable)(scanner)).Dispose();
                }
            }
        }

        internal static unsafe SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFS FromXml_(XmlScanner s, out Boolean bScanEndTag)
        {
            SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFS result = new SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFS();
            // Same body check as in the child parser: one matching character means children may
            // follow. Otherwise SkipToTagEnd reports whether there is a body to read.
            bScanEndTag = true;
            if ((*(ushort*)((byte*)s.m_pBuffer + s.m_Pos * 2ul) == 62))
            {
                s.m_Pos++;
            }
            else {
                bScanEndTag = s.SkipToTagEnd();
            }
            if (bScanEndTag)
            {
                // Pushes the child name onto the scanner's tag stack for the duration of the child
                // loop. m_Depth is decremented after the loop to restore it.
                s.m_Depth++;
                s.m_TagStack[s.m_Depth] = "ROUTING-GROUP-REF";
                while (true) {
                    s.SkipWhitespace();
                    // 19 characters are needed so the 36 bytes read by the start-tag comparison
                    // below are in the buffer.
                    s.EnsureRemainingCharacters(19);
                    byte* p = (byte*)s.m_pBuffer + s.m_Pos * 2ul;
                    // The loop continues only while the next characters match the child's opening
                    // tag and 18 characters remain. Any other content ends the list, which leaves
                    // the wrapper's own end tag to the caller.
                    if ((*(ushort*)p != 60)
                                || (*(ushort*)(p + 2) != 82)
                                || (((*(long*)(p + 2)) - 23644263121092690L) | ((*(long*)(p + 10)) - 12666678899769417L) | ((*(long*)(p + 18)) - 23925712328196167L) | ((*(long*)(p + 26)) - 19422125583302736L) | ((long)(uint)(*(ushort*)(p + 34) - 70))) != 0L
                                || !s.IsRemain(18u))
                    {
                        break;
                    }
                    // Skips the 18 matched characters (the opening marker plus the 17-character
                    // name), leaving the scanner where the child parser expects it.
                    s.m_Pos += 18u;
                    if ((result.m_ROUTING_GROUP_REF == null))
                    {
                        result.m_ROUTING_GROUP_REF = (new System.Collections.Generic.List<SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF>());
                    }
                    Boolean bChildScanEndTag;
                    result.m_ROUTING_GROUP_REF.Add(SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFSROUTING_GROUP_REF.FromXml_(s, out bChildScanEndTag));
                    // Only when the child reported a body is a closing tag required here. A
                    // mismatch raises ScanException naming the child element.
                    if (bChildScanEndTag)
                    {
                        // 20 characters cover the 38 bytes read while checking the closing tag.
                        s.EnsureRemainingCharacters(20);
                        p = (byte*)s.m_pBuffer + s.m_Pos * 2ul;
                        if ((((long)(*(uint*)p - 3080252u)) | ((*(long*)(p + 4)) - 23644263121092690L) | ((*(long*)(p + 12)) - 12666678899769417L) | ((*(long*)(p + 20)) - 23925712328196167L) | ((*(long*)(p + 28)) - 19422125583302736L) | ((long)(uint)(*(ushort*)(p + 36) - 70))) != 0L)
                        {
                            s.ScanException("ROUTING-GROUP-REF");
                        }
                        // Consumes the 19 characters of the closing tag. Then either one more
                        // matching character is taken, or SkipTo_ moves past the rest of the tag.
                        s.m_Pos += 19u;
                        if ((*(ushort*)((byte*)s.m_pBuffer + s.m_Pos * 2ul) == 62))
                        {
                            s.m_Pos++;
                        }
                        else {
                            s.SkipTo_();
                        }
                    }
                }
                if ((result.m_ROUTING_GROUP_REF != null))
                {
                    // TrimExcess drops the list's spare capacity once parsing is done. It is
                    // skipped when no child was read and the list is still null.
                    result.m_ROUTING_GROUP_REF.TrimExcess();
                }
                s.m_Depth--;
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
