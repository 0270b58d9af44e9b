/*
 * Reads and writes an XML element that names a hardware-element subtype in DEST and carries a
 * reference value as text. ToXml emits the start tag, the required DEST, whichever of S, T, BASE,
 * BLUEPRINT-VALUE and INDEX are non-null, the escaped text and the end tag, followed by CRLF.
 * FromXml sets up a scanner over a string and delegates to FromXmlScanner, which accepts
 * attributes in any order, throws on repeats or a missing DEST, and skips names it does not know.
 * The internal core methods let a parent element serialize or parse this one inside its own
 * stream.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Kept as an enum but written and read as text through EnumStrings.HW_ELEMENT__SUBTYPES;
        /// parsing fails if it is absent.
        /// </summary>
        protected HW_ELEMENT__SUBTYPES_ENUM m_DEST;
        public HW_ELEMENT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        /// <summary>
        /// Element text content; when null the element is written with an empty body.
        /// </summary>
        protected string m_Value = null;
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Calls the toolbox require() before writing, then appends CRLF after the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r','\n');
        }

        internal unsafe void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper bound on output size: fixed overhead plus 8 per character of each optional
            // attribute present. Example: sTag "X" and no optionals gives
            // 5+1+8+10+5+5+8+19+9+37+12 = 119.
            int maxBytes = 5 + sTag.Length + 8 + 10 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 37 + 12;
            sbXml.GrowMax((uint)maxBytes);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the type the caller expects is not this element's own
            // type.
            if (sType != "ANALYZED-EXECUTION-TIMEHW-ELEMENT-REF")
                sbXml.Append(" xsi:type=\"ANALYZED-EXECUTION-TIMEHW-ELEMENT-REF\"");
            sbXml.Append(" DEST=\"");
            // Only index 0 has a table entry, so every other enum value produces DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.AppendUTF16_BSwapped(EnumStrings.HW_ELEMENT__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Append('"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlAttr(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlAttr(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendXmlAttr(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXmlAttr(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendXmlAttr(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // The text is escaped with the same routine used for attribute values.
            if (m_Value != null)
            {
                sbXml.AppendXmlAttr(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The end-tag result is dropped because the input is a single element.
        /// </summary>
        public static ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (var s = new XmlScanner(sXml, "HW-ELEMENT-REF", false))
            { bool bCreated; return FromXmlScanner(s, out bCreated); }
        }

        /// <summary>
        /// Starts with the cursor after the element name. Each test matches the attribute name and
        /// '=' as 16-bit characters read through wide integer loads, advances the cursor by that
        /// many characters, and loads the value; bScanEndTag tells the caller whether content and
        /// an end tag follow.
        /// </summary>
        internal static unsafe ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF FromXmlScanner(XmlScanner s,out bool bScanEndTag)
        {
            var o = new ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            for (;;)
            {
                s.SkipWhitespace();
                // Ensures 16 characters ahead, enough for the longest compare, BLUEPRINT-VALUE=,
                // which ends at offset 15.
                s.GrowMax(16);

                s.m_sTag = "DEST";
                // The 16-bit check at offset 1 is a cheap early reject before the full name and
                // '=' compares.
                if (((*(UInt16*)(s.pBuf+s.p+1))=='E')&&((*(UInt64*)(s.pBuf+s.p))=='D'+(0x45UL<<16)+(0x53UL<<32)+(0x54UL<<48))&&((*(UInt16*)(s.pBuf+s.p+4))=='='))
                {
                    s.p += 5;
                    // Repeating DEST throws, even though the first value has already been stored.
                    if (bDEST) throw new XmlScanException(Error.EXML_DuplicateAttribute, "DEST", s.pos);
                    o.m_DEST = (HW_ELEMENT__SUBTYPES_ENUM)s.IdentifyEnum(EnumStrings.HW_ELEMENT__SUBTYPES);
                    bDEST = true;
                    continue;
                }

                s.m_sTag = "S";
                // Single-letter names fit with their '=' into one 32-bit read.
                if ((*(UInt32*)(s.pBuf+s.p))=='S'+(0x3D0000UL))
                {
                    s.p += 2;
                    if (bS) throw new XmlScanException(Error.EXML_DuplicateAttribute, "S", s.pos);
                    o.m_S = s.LoadAttr();
                    bS = true;
                    continue;
                }

                s.m_sTag = "T";
                if ((*(UInt32*)(s.pBuf+s.p))=='T'+(0x3D0000UL))
                {
                    s.p += 2;
                    if (bT) throw new XmlScanException(Error.EXML_DuplicateAttribute, "T", s.pos);
                    o.m_T = s.LoadAttr();
                    bT = true;
                    continue;
                }

                s.m_sTag = "BASE";
                if (((*(UInt16*)(s.pBuf+s.p+1))=='A')&&((*(UInt64*)(s.pBuf+s.p))=='B'+(0x41UL<<16)+(0x53UL<<32)+(0x45UL<<48))&&((*(UInt16*)(s.pBuf+s.p+4))=='='))
                {
                    s.p += 5;
                    if (bBASE) throw new XmlScanException(Error.EXML_DuplicateAttribute, "BASE", s.pos);
                    o.m_BASE = s.LoadAttr();
                    bBASE = true;
                    continue;
                }

                s.m_sTag = "BLUEPRINT-VALUE";
                // Name and '=' are 16 characters, checked with four 64-bit reads at offsets 0, 4,
                // 8 and 12.
                if (((*(UInt16*)(s.pBuf+s.p+1))=='L')&&((*(UInt64*)(s.pBuf+s.p))=='B'+(0x4CUL<<16)+(0x55UL<<32)+(0x45UL<<48))&&((*(UInt64*)(s.pBuf+s.p+4))=='P'+(0x52UL<<16)+(0x49UL<<32)+(0x4EUL<<48))&&((*(UInt64*)(s.pBuf+s.p+8))=='T'+(0x2DUL<<16)+(0x56UL<<32)+(0x41UL<<48))&&((*(UInt64*)(s.pBuf+s.p+12))=='L'+(0x55UL<<16)+(0x45UL<<32)+(0x3DUL<<48)))
                {
                    s.p += 16;
                    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.EXML_DuplicateAttribute, "BLUEPRINT-VALUE", s.pos);
                    o.m_BLUEPRINT_VALUE = s.LoadAttr();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.m_sTag = "INDEX";
                if (((*(UInt16*)(s.pBuf+s.p+1))=='N')&&((*(UInt64*)(s.pBuf+s.p))=='I'+(0x4EUL<<16)+(0x44UL<<32)+(0x45UL<<48))&&((*(UInt32*)(s.pBuf+s.p+4))=='X'+(0x3D0000UL)))
                {
                    s.p += 6;
                    if (bINDEX) throw new XmlScanException(Error.EXML_DuplicateAttribute, "INDEX", s.pos);
                    o.m_INDEX = s.LoadAttr();
                    bINDEX = true;
                    continue;
                }

                // The loop ends at '>' or "/>" and leaves the cursor on it for the code that
                // follows.
                if (((*(UInt16*)(s.pBuf+s.p))=='>')||(((*(UInt16*)(s.pBuf+s.p))=='/')&&((*(UInt16*)(s.pBuf+s.p+1))=='>'))) break;
                // Unrecognized attributes are skipped, not reported.
                s.SkipCurrentAttr();
            }

            s.m_sTag = null;
            // Reported with the element type name, not the attribute name.
            if (!bDEST) throw new XmlScanException(Error.EXML_MissingAttribute, "ANALYZED-EXECUTION-TIMEHW-ELEMENT-REF", s.pos);
            bScanEndTag = true;
            // '>' means a body follows; otherwise IdentifyEndTag decides.
            if (*(UInt16*)(s.pBuf+s.p) == '>')
                s.p += 1;
            else
                bScanEndTag = s.IdentifyEndTag();
            if (bScanEndTag)
            {
                // Value is the two UTF-8 reads concatenated, taken before trailing whitespace is
                // skipped.
                var str1 = s.SubstringUTF8();
                var str2 = s.GetValueUTF8();
                o.m_Value = str1 + str2;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();

            return o;
        }
    }
}
