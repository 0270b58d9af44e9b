/*
 * Maps a NUMERICAL-VALUE-VARIATION-POINT XML element to an object and back. Its attributes S, T,
 * BINDING-TIME, BLUEPRINT-VALUE, SD and SHORT-LABEL map to fields. Its mixed content
 * (SYSC-STRING-REF and SYSC-REF children plus text runs) is kept in document order in one object
 * list. ToXml writes the start tag, the attributes, each list item and the end tag into an
 * XmlStreamWriter. FromXml and FromXmlInternal read the same shape back from a native scanner by
 * comparing raw UTF-16 buffer words against constants, and hand nested elements to the child
 * types' own FromXmlInternal.
 */
using ValreRex.Xml.Dialects.File_NUMERICAL_VALUE_VARIATION_POINT;
namespace ValreRex.ASLL
{
    public partial class NUMERICAL_VALUE_VARIATION_POINT : ARObjectBase
    {
        /// <summary>
        /// Holds a meaningful value only while m_BINDING_TIMESpecified is true; a value type cannot
        /// be null, so the flag marks presence.
        /// </summary>
        protected BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;
        /// <summary>
        /// Decides whether ToXmlInternal writes the BINDING-TIME attribute at all; FromXmlInternal
        /// sets it when the attribute is read.
        /// </summary>
        protected bool m_BINDING_TIMESpecified = false;
        protected string m_BLUEPRINT_VALUE;
        protected string m_SD;
        protected string m_SHORT_LABEL;
        /// <summary>
        /// Mixed content in document order; each item is a SYSC_STRING_REF, a SYSC_REF or an
        /// XString when filled by FromXmlInternal, and stays null when the element had no content.
        /// </summary>
        protected System.Collections.Generic.List<object> m_Choice;

        /// <summary>
        /// Assigning a value also marks it as specified, so it will be written out even when it
        /// equals the enum's default.
        /// </summary>
        public BINDING_TIME_ENUM__SIMPLE BINDING_TIME
        {
            get { return m_BINDING_TIME; }
            set { m_BINDING_TIME = value; m_BINDING_TIMESpecified = true; }
        }
        /// <summary>
        /// Setting this to false suppresses the BINDING-TIME attribute on output without clearing
        /// the stored value.
        /// </summary>
        public bool BINDING_TIMESpecified
        {
            get { return m_BINDING_TIMESpecified; }
            set { m_BINDING_TIMESpecified = value; }
        }
        public string BLUEPRINT_VALUE
        {
            get { return m_BLUEPRINT_VALUE; }
            set { m_BLUEPRINT_VALUE = value; }
        }
        public string SD
        {
            get { return m_SD; }
            set { m_SD = value; }
        }
        /// <summary>
        /// Unanchored form of the expression; SHORT_LABELCheck uses the same expression wrapped in
        /// ^ and $ so the whole string must match.
        /// </summary>
        public string SHORT_LABELPattern { get { return $@"[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?"; } }
        public string SHORT_LABEL
        {
            get { return m_SHORT_LABEL; }
            set
            {
                // Validation runs only for non-null values and only while XmlSettings.CheckValues
                // is on; FromXmlInternal writes the field directly and skips this check.
                if (value != null && ValreRex.Xml.Helper.XmlSettings.CheckValues && !SHORT_LABELCheck(value))
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.CheckValueFailed, "SHORT_LABEL");
                m_SHORT_LABEL = value;
            }
        }
        public bool SHORT_LABELCheck(string s)
        {
            // Must start with a letter, and every underscore must be followed by a letter or digit
            // except for one optional trailing underscore: "a_b_" passes, "a__b" and "_a" fail.
            var rex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?$");
            return rex.IsMatch(s);
        }

        /// <summary>
        /// The list is exposed as is, so callers that add items of other types will find them
        /// skipped by ToXmlInternal.
        /// </summary>
        public System.Collections.Generic.List<object> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// sType is the element type the caller expects at this position; if it differs from this
        /// type, an xsi:type attribute is written.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs the runtime check before any output is produced.
            XmlRuntime.Instance.Check();

            ToXmlInternal(sbXml, sTag, sType);
            // Only the public entry point ends the element with CR LF; nested writes through
            // ToXmlInternal do not.
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: each optional string counts 8 units per character and the rest
            // are fixed amounts; with tag "X" and all strings null it is
            // 5+1+5+5+16+20+19+6+15+31+12 = 135.
            int nSize = 5
            + sTag.Length
            + 5
            + (m_S != null ? m_S.Length * 8 : 0)
            + 5
            + (m_T != null ? m_T.Length * 8 : 0)
            + 16
            + 20
            + 19
            + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
            + 6
            + (m_SD != null ? m_SD.Length * 8 : 0)
            + 15
            + (m_SHORT_LABEL != null ? m_SHORT_LABEL.Length * 8 : 0)
            + 31
            + 12;
            // Reserves room up front so the appends below rarely need to grow the buffer.
            sbXml.EnsureCapacity((uint)nSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // Exact string comparison, so a caller passing this type's own name gets no xsi:type
            // attribute.
            if (sType != "NUMERICAL-VALUE-VARIATION-POINT")
                sbXml.Append(@" xsi:type=""NUMERICAL-VALUE-VARIATION-POINT""");
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            // Driven by the flag, not by the value, so an explicitly set default value is still
            // written.
            if (m_BINDING_TIMESpecified)
            {
                sbXml.Append(@" BINDING-TIME=""");
                // Only values below 4 are looked up in the string table; a value of 4 or more
                // writes an empty quoted value.
                if ((int)m_BINDING_TIME < 4) sbXml.AppendRaw(EnumStrings.BINDING_TIME_ENUM__SIMPLE[(int)m_BINDING_TIME]);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(@" BLUEPRINT-VALUE=""");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_SD != null)
            {
                sbXml.Append(@" SD=""");
                sbXml.AppendEscaped(m_SD);
                sbXml.Append('"');
            }
            if (m_SHORT_LABEL != null)
            {
                sbXml.Append(@" SHORT-LABEL=""");
                sbXml.AppendEscaped(m_SHORT_LABEL);
                sbXml.Append('"');
            }
            sbXml.Append('>');

            // Items are written in list order, which keeps text and child elements interleaved as
            // they were read.
            if (m_Choice != null)
            {
                foreach (object x in m_Choice)
                {
                    // The type tests are independent, and an item matching none of them writes
                    // nothing.
                    if (x is SYSC_STRING_REF)
                        ((SYSC_STRING_REF)x).ToXml_impl(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");
                    if (x is SYSC_REF)
                        ((SYSC_REF)x).ToXml_impl(sbXml, "SYSC-REF", "SYSC-REF");
                    if (x is ValreRex.Xml.Helper.XString)
                    {
                        ValreRex.Xml.Helper.XString s = (ValreRex.Xml.Helper.XString)x;
                        sbXml.AppendEscaped(s);
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole XML string whose root element must be NUMERICAL-VALUE-VARIATION-POINT;
        /// the end-tag flag is not used here.
        /// </summary>
        public static NUMERICAL_VALUE_VARIATION_POINT FromXml(string sXml)
        {
            XmlRuntime.Instance.Check();
            // The using block disposes the scanner even when parsing throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "NUMERICAL-VALUE-VARIATION-POINT", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Called with the scanner just past the element name; it reads attributes, then content,
        /// and sets bScanEndTag to tell the caller whether it must still match and consume this
        /// element's end tag.
        /// </summary>
        internal static unsafe NUMERICAL_VALUE_VARIATION_POINT FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            NUMERICAL_VALUE_VARIATION_POINT t = new NUMERICAL_VALUE_VARIATION_POINT();
            // One flag per known attribute so a second occurrence raises DuplicatedToken instead
            // of overwriting the first.
            bool bS = false,
            bT = false,
            bBINDING_TIME = false,
            bBLUEPRINT_VALUE = false,
            bSD = false,
            bSHORT_LABEL = false;

            // One attribute per iteration; the loop ends only when the scanner reaches '>' or
            // "/>".
            while (true)
            {
                s.SkipWhitespace();
                // Makes sure enough buffered characters are present for the widest lookahead read
                // below.
                s.EnsureBytes(16);
                s.CurrentAttribute = "S";
                // Reads two UTF-16 characters at Pos as one 32-bit word and compares it with a
                // constant; CurrentAttribute is set first so errors raised while reading name the
                // attribute.
                if (*((uint*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) == 3997779u)
                {
                    // Pos counts UTF-16 characters, so this skips the two matched characters
                    // before reading the quoted value.
                    s.Pos += 2;
                    if (bS)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedToken, "S", s.Location);
                    t.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*((uint*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) == 3997780u)
                    {
                        s.Pos += 2;
                        if (bT)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedToken, "T", s.Location);
                        t.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "BINDING-TIME"; /* "BINDING-TIME"[1]='I' */
                        // A cheap one-character test at Pos+1 rejects most names before the wide
                        // reads; the following differences are ORed together, and the OR is zero
                        // only when every 64-bit or 16-bit read equals its constant exactly.
                        if (*((ushort*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 1) * sizeof(ushort)))) == (ushort)'I'
                            && (*((long*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) - 19140633428557890L
                            | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 4) * sizeof(ushort)))) - 12666678899769417L
                            | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 8) * sizeof(ushort)))) - 19422104110301268L
                            | *((ushort*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 12) * sizeof(ushort)))) - 61) == 0L)
                        {
                            // Advances past the 13 characters covered by the comparison above.
                            s.Pos += 13;
                            if (bBINDING_TIME)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedToken, "BINDING-TIME", s.Location);
                            // ReadEnumValue maps the quoted text to an index in the same string
                            // table that ToXmlInternal uses for output.
                            t.m_BINDING_TIME = (BINDING_TIME_ENUM__SIMPLE)s.ReadEnumValue(EnumStrings.BINDING_TIME_ENUM__SIMPLE);
                            t.m_BINDING_TIMESpecified = true;
                            bBINDING_TIME = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BLUEPRINT-VALUE"; /* "BLUEPRINT-VALUE"[1]='L' */
                            if (*((ushort*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 1) * sizeof(ushort)))) == (ushort)'L'
                                && (*((long*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) - 19422138470236226L
                                | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 4) * sizeof(ushort)))) - 21955361721417808L
                                | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 8) * sizeof(ushort)))) - 18296242856329300L
                                | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 12) * sizeof(ushort)))) - 17170269937664076L) == 0L)
                            {
                                s.Pos += 16;
                                if (bBLUEPRINT_VALUE)
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedToken, "BLUEPRINT-VALUE", s.Location);
                                t.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                bBLUEPRINT_VALUE = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "SD";
                                // Needs both the 32-bit word and the following character to match,
                                // so a longer attribute name that starts the same way does not
                                // match here.
                                if (*((uint*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) == 4456531u && *((ushort*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 2) * sizeof(ushort)))) == (ushort)'=')
                                {
                                    s.Pos += 3;
                                    if (bSD)
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedToken, "SD", s.Location);
                                    t.m_SD = s.ReadAttributeValue();
                                    bSD = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "SHORT-LABEL"; /* "SHORT-LABEL"[1]='H' */
                                    if (*((ushort*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 1) * sizeof(ushort)))) == (ushort)'H'
                                        && (*((long*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) - 23081287397408851L
                                        | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 4) * sizeof(ushort)))) - 18296199906656340L
                                        | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 8) * sizeof(ushort)))) - 17170300001386562L) == 0L)
                                    {
                                        s.Pos += 12;
                                        if (bSHORT_LABEL)
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedToken, "SHORT-LABEL", s.Location);
                                        t.m_SHORT_LABEL = s.ReadAttributeValue();
                                        bSHORT_LABEL = true;
                                    }
                                    else
                                    {
                                        // Stops at the end of the start tag, either '>' or the two
                                        // characters "/>".
                                        if (*((ushort*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) == (ushort)'>' || *((ushort*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) == (ushort)'/' && *((ushort*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 1) * sizeof(ushort)))) == (ushort)'>') break;
                                        // Unrecognized attributes are consumed and dropped, so
                                        // they are lost on a later ToXml.
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Clears the attribute context so later errors are not reported against an attribute.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means content follows; otherwise ScanStartTagEnd handles the remaining
            // tag close and its result decides whether content and an end tag are expected.
            if (*((ushort*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) == (ushort)'>')
                s.Pos++;
            else
                bScanEndTag = s.ScanStartTagEnd();

            // Content is read only when the start tag was not self-closed; otherwise only trailing
            // whitespace is skipped.
            if (bScanEndTag)
            {
                while (true)
                {
                    // Leading whitespace is held here and kept only if a text run follows; before
                    // a child element it is dropped.
                    string sWhitespace = s.ReadWhitespace();

                    object u = null;
                    // Depth and ElementPath are raised for each candidate and lowered afterwards
                    // so scanner errors report the element being tried.
                    s.Depth = s.Depth + 1;
                    s.ElementPath[s.Depth] = "SYSC-STRING-REF";
                    s.EnsureBytes(17);
                    // Matches '<' plus the element name through several ORed word comparisons, and
                    // IsNameEnd(16) rejects longer names that merely begin the same way.
                    if (*((ushort*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) == (ushort)'<' && *((ushort*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 6) * sizeof(ushort)))) == (ushort)'S' && (*((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 1) * sizeof(ushort)))) - 18859179927732307L
                        | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 5) * sizeof(ushort)))) - 23081308872966189L
                        | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 9) * sizeof(ushort)))) - 12666678899769417L
                        | *((uint*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 13) * sizeof(ushort)))) - 4522066u
                        | *((ushort*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 15) * sizeof(ushort)))) - 70) == 0L && s.IsNameEnd(16))// @"<SYSC-STRING-REF")
                    {
                        s.Pos += 16;
                        if (u != null)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedElement, "SYSC-STRING-REF", s.Location);
                        bool bScanEndTag2;
                        // The child reads its own attributes and content and reports through
                        // bScanEndTag2 whether its end tag is still pending.
                        u = SYSC_STRING_REF.FromXmlInternal(s, out bScanEndTag2);
                        // When the child had content, this method checks and consumes the child's
                        // end tag: the ORed comparisons must all be zero or ThrowEndTagMismatch is
                        // raised.
                        if (bScanEndTag2)
                        {
                            s.EnsureBytes(18);
                            if ((*((uint*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) - 3080252u
                            | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 2) * sizeof(ushort)))) - 18859179927732307L
                            | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 6) * sizeof(ushort)))) - 23081308872966189L
                            | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 10) * sizeof(ushort)))) - 12666678899769417L
                            | *((uint*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 14) * sizeof(ushort)))) - 4522066u
                            | *((ushort*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 16) * sizeof(ushort)))) - 70) != 0L)
                                s.ThrowEndTagMismatch("SYSC-STRING-REF");
                            // Moves past the matched characters of the end tag; a closing '>' is
                            // taken directly, anything else is skipped by SkipToTagClose.
                            s.Pos = s.Pos + 17;
                            if (*((ushort*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) == (ushort)'>')
                                s.Pos++;
                            else
                                s.SkipToTagClose();
                        }
                    }
                    s.Depth = s.Depth - 1;
                    // Each later candidate is tried only if no earlier one produced an item in
                    // this iteration.
                    if (u == null)
                    {
                        s.Depth = s.Depth + 1;
                        s.ElementPath[s.Depth] = "SYSC-REF";
                        s.EnsureBytes(10);
                        // Same matching scheme as above for the shorter name, with IsNameEnd(9)
                        // guarding against longer names.
                        if (*((ushort*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) == (ushort)'<' && *((ushort*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 6) * sizeof(ushort)))) == (ushort)'R' && (*((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 1) * sizeof(ushort)))) - 18859179927732307L
                            | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 5) * sizeof(ushort)))) - 19703544727863341L) == 0L && s.IsNameEnd(9))// @"<SYSC-REF")
                        {
                            s.Pos += 9;
                            if (u != null)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedElement, "SYSC-REF", s.Location);
                            bool bScanEndTag3;
                            u = SYSC_REF.FromXmlInternal(s, out bScanEndTag3);
                            if (bScanEndTag3)
                            {
                                s.EnsureBytes(11);
                                if ((*((uint*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) - 3080252u
                                | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 2) * sizeof(ushort)))) - 18859179927732307L
                                | *((long*)(void*)((byte*)s.Buffer + (ulong)((s.Pos + 6) * sizeof(ushort)))) - 19703544727863341L) != 0L)
                                    s.ThrowEndTagMismatch("SYSC-REF");
                                s.Pos = s.Pos + 10;
                                if (*((ushort*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) == (ushort)'>')
                                    s.Pos++;
                                else
                                    s.SkipToTagClose();
                            }
                        }
                        s.Depth = s.Depth - 1;
                    }
                    if (u == null)
                    {
                        s.Depth = s.Depth + 1;
                        s.ElementPath[s.Depth] = "XString";
                        s.EnsureBytes(1);
                        // Any character other than '<' starts a text run; a '<' that matched
                        // neither child, such as this element's own end tag, leaves u null.
                        if (*((ushort*)(void*)((byte*)s.Buffer + (ulong)(s.Pos * sizeof(ushort)))) != (ushort)'<')
                        {
                            if (u != null)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedElement, "", s.Location);
                            // Prepends the saved whitespace so the stored text keeps the leading
                            // spacing it had in the document.
                            if (sWhitespace != null)
                            {
                                ValreRex.Xml.Helper.XString hs = s.ReadText();
                                hs.Value = sWhitespace + hs.Value;
                                u = hs;
                            }
                            else
                            {
                                u = s.ReadText();
                            }
                        }
                        s.Depth = s.Depth - 1;
                    }
                    // Nothing recognized ends the content loop; the end tag itself is left in
                    // place for the caller.
                    if (u == null)
                        break;
                    // The list is created lazily, so an element with no recognized content keeps
                    // m_Choice null.
                    if (t.m_Choice == null)
                        t.m_Choice = new System.Collections.Generic.List<object>();
                    t.m_Choice.Add(u);
                }//  while

                // Shrinks the list's capacity to its count once reading is done.
                if (t.m_Choice != null)
                    t.m_Choice.TrimExcess();

                // Skips whitespace so the caller's end-tag comparison starts at '<'.
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            // Returns the filled object; any pending end tag is signalled through bScanEndTag
            // rather than consumed here.
            return t;
        }

    }// public class NUMERICAL_VALUE_VARIATION_POINT : ARObjectBase
}// ValreRex.ASLL
