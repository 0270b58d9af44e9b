/*
 * Serializes and parses two reference elements, each with a required enum DEST attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. In each class, ToXml
 * calls __ToXml, which reserves buffer space and writes the start tag, the attributes, the escaped
 * text and the end tag; ToXml then adds a CRLF. FromXml wraps the string in a scanner and calls
 * __FromXml50, which reads attributes in any order until the start tag ends, rejects duplicates
 * and a missing DEST, then reads the text content. The two classes differ only in the enum type,
 * its token table and the element and type names.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF : ARRefBase
    {
        /// <summary>
        /// Written as a token from EnumTokens.PORT_PROTOTYPE__SUBTYPES, indexed by the enum's
        /// integer value; it is the only attribute the parser requires.
        /// </summary>
        protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; __ToXml writes it only when non-null, and the parser sets it only
        /// when it goes on to scan for an end tag.
        /// </summary>
        protected string m_Value;

        public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }

        public string Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }

        /// <summary>
        /// Public entry point: writes one complete element and then a CRLF line break after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XERR.Filter();
            __ToXml(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds fixed amounts for the tag, the markup and the DEST token, plus 8 per character
            // of each non-null optional attribute. For example, with sTag "CONTEXT-PORT-REF" (16
            // characters) and every optional attribute null, this gives 5+16+8+32+5+5+8+19+9+48+12
            // = 167.
            int iCapacity = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 48 + 12;

            sbXml.AddExactCapacity((uint)iCapacity);
            sbXml.Add('<'); sbXml.Add(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "OPERATION-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF") sbXml.Add(" xsi:type=\"OPERATION-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF\"");
            sbXml.Add(" DEST=\"");
            // Only integer values below 6 are looked up in the token table; any other value leaves
            // the attribute as DEST="". The closing quote follows the if statement on the same
            // line, so it is written in every case.
            if ((int)m_DEST < 6) sbXml.AddToken(EnumTokens.PORT_PROTOTYPE__SUBTYPES[(int)m_DEST]); sbXml.Add('\"');
            // Optional attributes are written only when non-null, always in this fixed order, with
            // escaped values; an empty string still produces the attribute.
            if (m_S != null) {
                sbXml.Add(" S=\""); sbXml.AddEscaped(m_S); sbXml.Add('\"');
            }
            if (m_T != null) {
                sbXml.Add(" T=\""); sbXml.AddEscaped(m_T); sbXml.Add('\"');
            }
            if (m_BASE != null) {
                sbXml.Add(" BASE=\""); sbXml.AddEscaped(m_BASE); sbXml.Add('\"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Add(" BLUEPRINT-VALUE=\""); sbXml.AddEscaped(m_BLUEPRINT_VALUE); sbXml.Add('\"');
            }
            if (m_INDEX != null) {
                sbXml.Add(" INDEX=\""); sbXml.AddEscaped(m_INDEX); sbXml.Add('\"');
            }
            sbXml.Add('>');
            if (m_Value != null) sbXml.AddEscaped(m_Value);
            // An explicit end tag is written even when there is no text, so the element is never
            // written self-closed.
            sbXml.AddEndTag(sTag);
        }

        public static OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF FromXml(string sXml)
        {
            XERR.Filter();
            // The scanner is disposed when the using block ends, including when parsing throws;
            // the end-tag flag from __FromXml50 is discarded.
            using (XmlScanner s = new XmlScanner(sXml, "CONTEXT-PORT-REF", false))
            {
                return __FromXml50(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner to be inside a start tag, just past the element name. Returns the
        /// filled object and reports through bScanEndTag whether the text content and end tag were
        /// consumed.
        /// </summary>
        internal static unsafe OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF __FromXml50(XmlScanner s, out bool bScanEndTag)
        {
            OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF o = new OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF();
            // There is one flag per attribute, so a second occurrence of the same attribute throws
            // XmlDubRes with the current line number.
            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;

            for (; ; )
            {
                s.SkipSpaces();
                // The widest test below reads 16 characters from iPos: four 8-byte loads at
                // character offsets 0, 4, 8 and 12.
                s.WLin(16u);
                // sAttName is set before each test so the scanner's state names the attribute
                // being examined, and it is reset to null after the loop.
                s.sAttName = "DEST";
                // The single-character check rejects most non-matches cheaply. The OR of the
                // differences is zero only when the long part and the trailing part both match
                // exactly.
                if (s.pChars[s.iPos + 1] == 'E' && (*(long*)(s.pChars + s.iPos) - 23644254530502724L | (long)(uint)(*(ushort*)(s.pChars + s.iPos + 4) - 61)) == 0)
                {
                    // On a match, iPos moves past the five compared characters, so the scanner is
                    // positioned to read the value.
                    s.iPos += 5;
                    if (b_DEST) throw new XmlScanException(Error.XmlDubRes, "DEST", s.iLine);
                    // iTkn returns the matched token's index in the table, and that index is cast
                    // straight to the enum.
                    o.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)s.iTkn(EnumTokens.PORT_PROTOTYPE__SUBTYPES);
                    b_DEST = true;
                    // Continuing restarts at SkipSpaces, which is why attributes may appear in any
                    // order.
                    continue;
                }

                s.sAttName = "S";
                // A single 4-byte load compares two characters at once.
                if (*(uint*)(s.pChars + s.iPos) == /*Check1Token1*/3997779u)
                {
                    s.iPos += 2;
                    if (b_S) throw new XmlScanException(Error.XmlDubRes, "S", s.iLine);
                    o.m_S = s.sAttVal();
                    b_S = true;
                    continue;
                }

                s.sAttName = "T";
                if (*(uint*)(s.pChars + s.iPos) == /*Check1Token2*/3997780u)
                {
                    s.iPos += 2;
                    if (b_T) throw new XmlScanException(Error.XmlDubRes, "T", s.iLine);
                    o.m_T = s.sAttVal();
                    b_T = true;
                    continue;
                }

                s.sAttName = "BASE";
                if (s.pChars[s.iPos + 1U] == 'A' && (*(long*)(s.pChars + s.iPos) - 19422129879580738L | (long)(uint)(*(ushort*)(s.pChars + s.iPos + 4) - 61)) == 0)
                {
                    s.iPos += 5;
                    if (b_BASE) throw new XmlScanException(Error.XmlDubRes, "BASE", s.iLine);
                    o.m_BASE = s.sAttVal();
                    b_BASE = true;
                    continue;
                }

                s.sAttName = "BLUEPRINT-VALUE";
                // Four overlapping 8-byte loads cover 16 characters, and iPos then advances by all
                // 16.
                if (s.pChars[s.iPos + 1U] == 'L' && (*(long*)(s.pChars + s.iPos) - 19422138470236226L | *(long*)(s.pChars + s.iPos + 4) - 21955361721417808L | *(long*)(s.pChars + s.iPos + 8) - 18296242856329300L | *(long*)(s.pChars + s.iPos + 12) - 17170269937664076L) == 0)
                {
                    s.iPos += 16;
                    if (b_BLUEPRINT_VALUE) throw new XmlScanException(Error.XmlDubRes, "BLUEPRINT-VALUE", s.iLine);
                    o.m_BLUEPRINT_VALUE = s.sAttVal();
                    b_BLUEPRINT_VALUE = true;
                    continue;
                }

                s.sAttName = "INDEX";
                if (s.pChars[s.iPos + 1U] == 'N' && (*(long*)(s.pChars + s.iPos) - 19422065455923273L | (long)*(uint*)(s.pChars + s.iPos + 4) - 3997784u) == 0)
                {
                    s.iPos += 6;
                    if (b_INDEX) throw new XmlScanException(Error.XmlDubRes, "INDEX", s.iLine);
                    o.m_INDEX = s.sAttVal();
                    b_INDEX = true;
                    continue;
                }

                // The loop ends only at '>' or '/>'; iPos is left on that character.
                if (s.pChars[s.iPos] == '>' || (s.pChars[s.iPos] == '/' && s.pChars[s.iPos + 1] == '>')) break;

                // Any other attribute is passed to s.Att() and does not set any field here.
                s.Att();
            }

            s.sAttName = null;
            // DEST is checked only after every attribute has been read, so its position within the
            // tag does not matter.
            if (!b_DEST) throw new XmlScanException(Error.XmlNonRes, "OPERATION-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF", s.iLine);
            bScanEndTag = true;
            // '>' is consumed and content follows. For '/>', ExtraAttsCheck decides whether
            // content scanning still happens.
            if (s.pChars[s.iPos] == '>') s.iPos++;
            else bScanEndTag = s.ExtraAttsCheck();
            if (bScanEndTag)
            {
                // The text is built from the string value plus the remainder returned when the end
                // tag is matched. When no end tag is scanned, m_Value stays null.
                string sBefore = s.sStrVal();
                o.m_Value = sBefore + s.sEndOfETagMatched();
                s.SkipSpaces();
            }
            else s.SkipSpaces();
            return o;
        }
    }

    public partial class OPERATION_IN_SYSTEM_INSTANCE_REFTARGET_OPERATION_REF : ARRefBase
    {
        /// <summary>
        /// Written as a token from EnumTokens.CLIENT_SERVER_OPERATION__SUBTYPES; this is the
        /// attribute the parser requires for this element.
        /// </summary>
        protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST
        {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }

        public string Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XERR.Filter();
            __ToXml(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This uses the same scheme as the first class but with different fixed amounts. For
            // example, with sTag "TARGET-OPERATION-REF" (20 characters) and no optional
            // attributes, the total is 5+20+8+23+5+5+8+19+9+52+12 = 166.
            int iCapacity = 5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 52 + 12;

            sbXml.AddExactCapacity((uint)iCapacity);
            sbXml.Add('<'); sbXml.Add(sTag);
            if (sType != "OPERATION-IN-SYSTEM-INSTANCE-REFTARGET-OPERATION-REF") sbXml.Add(" xsi:type=\"OPERATION-IN-SYSTEM-INSTANCE-REFTARGET-OPERATION-REF\"");
            sbXml.Add(" DEST=\"");
            // Only integer value 0 is looked up in the token table; any other value writes an
            // empty DEST attribute, and the closing quote is still always written.
            if ((int)m_DEST < 1) sbXml.AddToken(EnumTokens.CLIENT_SERVER_OPERATION__SUBTYPES[(int)m_DEST]); sbXml.Add('\"');
            if (m_S != null) {
                sbXml.Add(" S=\""); sbXml.AddEscaped(m_S); sbXml.Add('\"');
            }
            if (m_T != null) {
                sbXml.Add(" T=\""); sbXml.AddEscaped(m_T); sbXml.Add('\"');
            }
            if (m_BASE != null) {
                sbXml.Add(" BASE=\""); sbXml.AddEscaped(m_BASE); sbXml.Add('\"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Add(" BLUEPRINT-VALUE=\""); sbXml.AddEscaped(m_BLUEPRINT_VALUE); sbXml.Add('\"');
            }
            if (m_INDEX != null) {
                sbXml.Add(" INDEX=\""); sbXml.AddEscaped(m_INDEX); sbXml.Add('\"');
            }
            sbXml.Add('>');
            if (m_Value != null) sbXml.AddEscaped(m_Value);
            sbXml.AddEndTag(sTag);
        }

        public static OPERATION_IN_SYSTEM_INSTANCE_REFTARGET_OPERATION_REF FromXml(string sXml)
        {
            XERR.Filter();
            // The scanner is created for the TARGET-OPERATION-REF tag and disposed after parsing,
            // even when parsing throws.
            using (XmlScanner s = new XmlScanner(sXml, "TARGET-OPERATION-REF", false))
            {
                return __FromXml50(s, out _);
            }
        }

        internal static unsafe OPERATION_IN_SYSTEM_INSTANCE_REFTARGET_OPERATION_REF __FromXml50(XmlScanner s, out bool bScanEndTag)
        {
            OPERATION_IN_SYSTEM_INSTANCE_REFTARGET_OPERATION_REF o = new OPERATION_IN_SYSTEM_INSTANCE_REFTARGET_OPERATION_REF();
            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;

            for (; ; )
            {
                s.SkipSpaces();
                s.WLin(16u);
                s.sAttName = "DEST";
                if (s.pChars[s.iPos + 1] == 'E' && (*(long*)(s.pChars + s.iPos) - 23644254530502724L | (long)(uint)(*(ushort*)(s.pChars + s.iPos + 4) - 61)) == 0)
                {
                    s.iPos += 5;
                    if (b_DEST) throw new XmlScanException(Error.XmlDubRes, "DEST", s.iLine);
                    // The token index from iTkn is cast to this class's enum type.
                    o.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)s.iTkn(EnumTokens.CLIENT_SERVER_OPERATION__SUBTYPES);
                    b_DEST = true;
                    continue;
                }

                s.sAttName = "S";
                if (*(uint*)(s.pChars + s.iPos) == /*Check1Token1*/3997779u)
                {
                    s.iPos += 2;
                    if (b_S) throw new XmlScanException(Error.XmlDubRes, "S", s.iLine);
                    o.m_S = s.sAttVal();
                    b_S = true;
                    continue;
                }

                s.sAttName = "T";
                if (*(uint*)(s.pChars + s.iPos) == /*Check1Token2*/3997780u)
                {
                    s.iPos += 2;
                    if (b_T) throw new XmlScanException(Error.XmlDubRes, "T", s.iLine);
                    o.m_T = s.sAttVal();
                    b_T = true;
                    continue;
                }

                s.sAttName = "BASE";
                if (s.pChars[s.iPos + 1U] == 'A' && (*(long*)(s.pChars + s.iPos) - 19422129879580738L | (long)(uint)(*(ushort*)(s.pChars + s.iPos + 4) - 61)) == 0)
                {
                    s.iPos += 5;
                    if (b_BASE) throw new XmlScanException(Error.XmlDubRes, "BASE", s.iLine);
                    o.m_BASE = s.sAttVal();
                    b_BASE = true;
                    continue;
                }

                s.sAttName = "BLUEPRINT-VALUE";
                if (s.pChars[s.iPos + 1U] == 'L' && (*(long*)(s.pChars + s.iPos) - 19422138470236226L | *(long*)(s.pChars + s.iPos + 4) - 21955361721417808L | *(long*)(s.pChars + s.iPos + 8) - 18296242856329300L | *(long*)(s.pChars + s.iPos + 12) - 17170269937664076L) == 0)
                {
                    s.iPos += 16;
                    if (b_BLUEPRINT_VALUE) throw new XmlScanException(Error.XmlDubRes, "BLUEPRINT-VALUE", s.iLine);
                    o.m_BLUEPRINT_VALUE = s.sAttVal();
                    b_BLUEPRINT_VALUE = true;
                    continue;
                }

                s.sAttName = "INDEX";
                if (s.pChars[s.iPos + 1U] == 'N' && (*(long*)(s.pChars + s.iPos) - 19422065455923273L | (long)*(uint*)(s.pChars + s.iPos + 4) - 3997784u) == 0)
                {
                    s.iPos += 6;
                    if (b_INDEX) throw new XmlScanException(Error.XmlDubRes, "INDEX", s.iLine);
                    o.m_INDEX = s.sAttVal();
                    b_INDEX = true;
                    continue;
                }

                if (s.pChars[s.iPos] == '>' || (s.pChars[s.iPos] == '/' && s.pChars[s.iPos + 1] == '>')) break;

                s.Att();
            }

            s.sAttName = null;
            // A missing DEST throws XmlNonRes with this element's type name and the line reached.
            if (!b_DEST) throw new XmlScanException(Error.XmlNonRes, "OPERATION-IN-SYSTEM-INSTANCE-REFTARGET-OPERATION-REF", s.iLine);
            bScanEndTag = true;
            if (s.pChars[s.iPos] == '>') s.iPos++;
            else bScanEndTag = s.ExtraAttsCheck();
            if (bScanEndTag)
            {
                string sBefore = s.sStrVal();
                // The text content becomes m_Value only on the end-tag path; otherwise it is left
                // null.
                o.m_Value = sBefore + s.sEndOfETagMatched();
                s.SkipSpaces();
            }
            else s.SkipSpaces();
            return o;
        }
    }

}
