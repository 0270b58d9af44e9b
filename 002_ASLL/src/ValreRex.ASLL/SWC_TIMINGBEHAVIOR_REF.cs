/*
 * Converts one reference element between XML text and an object holding a DEST enum, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text Value. ToXml delegates to
 * ToXmlElement, which pre-sizes the writer and then emits the attributes in a fixed order,
 * followed by the escaped text and the end tag. The public FromXml(string) opens a scanner over
 * the string and passes it to the internal FromXml. That method matches attribute names by
 * comparing raw character memory, fills the result's fields, and leaves the scanner past the
 * element's text. DEST maps to and from its enum through the same
 * EnumStrings.SwcInternalBehaviorSubtypes table in both directions.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TIMINGBEHAVIOR_REF;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;

    public partial class SWC_TIMINGBEHAVIOR_REF : ARRefBase
    {
        /// <summary>
        /// The numeric value is used as an index into EnumStrings.SwcInternalBehaviorSubtypes when
        /// writing, and it is produced by ScanAttributeOf over that same table when reading.
        /// </summary>
        protected SWC_INTERNAL_BEHAVIOR__SUBTYPES_ENUM m_DEST;
        public SWC_INTERNAL_BEHAVIOR__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Writes the element followed by a CR LF pair, so consecutive elements appear on separate
        /// lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Pre-sizes the writer with a fixed overhead for the tag and type. Each optional
            // attribute adds a constant, plus eight per character when the attribute is present.
            // Example: the tag "BEHAVIOR-REF" (12 characters) with all optional strings null gives
            // 5+12+8+21+5+5+8+19+9+22+12 = 126.
            int iCapacity = 5 + sTag.Length + 8 + 21
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 22 + 12;
            sbXml.EnsureCapacity((UInt32)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type marker is written only when the caller's expected type name differs, so
            // an element written in another type's slot still names its own type.
            if (sType != "SWC-TIMINGBEHAVIOR-REF")
                sbXml.Append(" xsi:type=\"SWC-TIMINGBEHAVIOR-REF\"");
            // DEST is always written, even when its quotes end up empty.
            sbXml.Append(" DEST=\"");
            // A value of 0 writes its table entry; values of 1 or more leave the DEST value empty.
            if ((Int32)m_DEST < 1)
                sbXml.AppendText(EnumStrings.SwcInternalBehaviorSubtypes[(Int32)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when it is non-null, escaped, in the order
            // S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value gives an element with no content, but AppendEndTag still closes it with
            // a separate end tag.
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The end-tag flag reported by the inner parser is discarded here, and the scanner is
        /// disposed on return.
        /// </summary>
        public static SWC_TIMINGBEHAVIOR_REF FromXml(string sXml)
        {
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, "BEHAVIOR-REF", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to be inside the start tag, before its attributes. It reads
        /// attributes until '&gt;' or '/&gt;' and then reads text content when bScanEndTag ends up
        /// true, which is also reported to the caller.
        /// </summary>
        internal static SWC_TIMINGBEHAVIOR_REF FromXml(XmlStreamScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                SWC_TIMINGBEHAVIOR_REF Result = new SWC_TIMINGBEHAVIOR_REF();
                // There is one flag per attribute, so a repeated attribute throws
                // TagAttributeReferenced_29 instead of overwriting the earlier value.
                bool DEST = false;
                bool S = false;
                bool T = false;
                bool BASE = false;
                bool BLUEPRINT_VALUE = false;
                bool INDEX = false;
                while (true)
                {
                    s.SkipSpaceCharacters();
                    // The 16 matches the widest read below: the BLUEPRINT-VALUE test loads 64 bits
                    // at offset 12, which touches characters 12 through 15.
                    s.CheckReadCharCount(16);
                    // _Expected names the attribute currently being tried; it is set before each
                    // test and cleared after the loop.
                    s._Expected = "DEST";
                    // A one-character test on the second character rules out most names cheaply.
                    // The subtractions are ORed, so the result is zero only if the 64-bit word of
                    // four characters and the fifth character both equal their constants. On a
                    // match the cursor skips five characters.
                    if (s.ptChars[s.iIndex + 1] == 'E'
                        && ((*(Int64*)(s.ptChars + s.iIndex) - 23644254530502724) | (s.ptChars[s.iIndex + 4] - 61)) == 0)
                    {
                        s.iIndex += 5;
                        if (DEST) throw new XmlScanException(Error.TagAttributeReferenced_29, "DEST", s.sXml);
                        // ScanAttributeOf yields a position in the table, which is cast straight
                        // to the enum.
                        Result.m_DEST = (SWC_INTERNAL_BEHAVIOR__SUBTYPES_ENUM)s.ScanAttributeOf(EnumStrings.SwcInternalBehaviorSubtypes);
                        DEST = true;
                        continue;
                    }
                    s._Expected = "S";
                    // One 32-bit load compares two characters at once, and a match advances the
                    // cursor by exactly those two.
                    if (*(UInt32*)(s.ptChars + s.iIndex) == (UInt32)3997779)
                    {
                        s.iIndex += 2;
                        if (S) throw new XmlScanException(Error.TagAttributeReferenced_29, "S", s.sXml);
                        Result.m_S = s.ScanAttributeValue();
                        S = true;
                        continue;
                    }
                    s._Expected = "T";
                    if (*(UInt32*)(s.ptChars + s.iIndex) == (UInt32)3997780)
                    {
                        s.iIndex += 2;
                        if (T) throw new XmlScanException(Error.TagAttributeReferenced_29, "T", s.sXml);
                        Result.m_T = s.ScanAttributeValue();
                        T = true;
                        continue;
                    }
                    s._Expected = "BASE";
                    if (s.ptChars[s.iIndex + 1] == 'A'
                        && ((*(Int64*)(s.ptChars + s.iIndex) - 19422129879580738) | (s.ptChars[s.iIndex + 4] - 61)) == 0)
                    {
                        s.iIndex += 5;
                        if (BASE) throw new XmlScanException(Error.TagAttributeReferenced_29, "BASE", s.sXml);
                        Result.m_BASE = s.ScanAttributeValue();
                        BASE = true;
                        continue;
                    }
                    s._Expected = "BLUEPRINT-VALUE";
                    // Four overlapping 64-bit loads at offsets 0, 4, 8 and 12 cover 16 characters;
                    // all four differences must be zero before the cursor moves 16.
                    if (s.ptChars[s.iIndex + 1] == 'L'
                        && ((*(Int64*)(s.ptChars + s.iIndex) - 19422138470236226)
                            | (*(Int64*)(s.ptChars + s.iIndex + 4) - 21955361721417808)
                            | (*(Int64*)(s.ptChars + s.iIndex + 8) - 18296242856329300)
                            | (*(Int64*)(s.ptChars + s.iIndex + 12) - 17170269937664076)) == 0)
                    {
                        s.iIndex += 16;
                        if (BLUEPRINT_VALUE) throw new XmlScanException(Error.TagAttributeReferenced_29, "BLUEPRINT-VALUE", s.sXml);
                        Result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                        BLUEPRINT_VALUE = true;
                        continue;
                    }
                    s._Expected = "INDEX";
                    // A 64-bit load plus a 32-bit load at offset 4 cover six characters, which
                    // matches the six-character advance.
                    if (s.ptChars[s.iIndex + 1] == 'N'
                        && (((*(Int64*)(s.ptChars + s.iIndex) - 19422065455923273) | (*(UInt32*)(s.ptChars + s.iIndex + 4) - 3997784)) == 0))
                    {
                        s.iIndex += 6;
                        if (INDEX) throw new XmlScanException(Error.TagAttributeReferenced_29, "INDEX", s.sXml);
                        Result.m_INDEX = s.ScanAttributeValue();
                        INDEX = true;
                        continue;
                    }
                    // Anything that is neither a known attribute nor the end of the start tag is
                    // skipped as an unknown attribute, so extra attributes do not stop parsing.
                    if (s.ptChars[s.iIndex] == '>' || (s.ptChars[s.iIndex] == '/' && s.ptChars[s.iIndex + 1] == '>'))
                    break;
                    s.SkipXmlAttribute();
                }
                s._Expected = null;
                // DEST is mandatory; a start tag without it throws MandatoryTagAttribute_8 naming
                // the element type.
                if (!DEST)
                    throw new XmlScanException(Error.MandatoryTagAttribute_8, "SWC-TIMINGBEHAVIOR-REF", s.sXml);
                bScanEndTag = true;
                // After '>' the element has content, so the flag stays true; for '/>' the flag
                // takes whatever IsScanEndTag returns.
                if (s.ptChars[s.iIndex] == '>')
                    s.iIndex += 1;
                else
                    bScanEndTag = s.IsScanEndTag();
                if (bScanEndTag)
                {
                    // Value is the text gathered up to the end of the tag followed by the text
                    // ScanTEXT returns, joined in that order.
                    String sBeforeTagEnd = s.ScanUntilEndOfTagFound();
                    Result.m_Value = sBeforeTagEnd + s.ScanTEXT();
                    s.SkipSpaceCharacters();
                }
                else
                    s.SkipSpaceCharacters();

                return Result;
            }
        }
    }
}
