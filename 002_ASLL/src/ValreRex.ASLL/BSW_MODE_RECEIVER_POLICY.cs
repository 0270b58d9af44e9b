/*
 * Maps the BSW-MODE-RECEIVER-POLICY XML element to an object with optional S and T attributes and
 * four optional child values, and reads it back. ToXml writes the start tag, then each non-null
 * child through that child's own ToXml in a fixed order, then the end tag. FromXml wraps the
 * string in a scanner and passes it to ScanXml. ScanXml reads the attributes, then tries each
 * child in the same order by comparing raw UTF-16 characters in the scanner's buffer, and hands
 * each child's body to that child type's ScanXml. The writer and the reader must keep the same
 * child order, because the reader looks for each child only at its own turn.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_RECEIVER_POLICY;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    ///  Class for element <c>BSW-MODE-RECEIVER-POLICY</c> with type <c>BSW-MODE-RECEIVER-POLICY</c>.
    /// </summary>
    public partial class BSW_MODE_RECEIVER_POLICY : ARObjectBase
    {
        /// <summary>
        /// Each child field stays null when its element is absent: WriteXml skips null fields, and
        /// ScanXml leaves a field null when its element is not found at its turn.
        /// </summary>
        protected BOOLEAN m_ENHANCED_MODE_API;
        protected BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF m_REQUIRED_MODE_GROUP_REF;
        protected BOOLEAN m_SUPPORTS_ASYNCHRONOUS_MODE_SWITCH;
        protected VARIATION_POINT m_VARIATION_POINT;

        public BOOLEAN ENHANCED_MODE_API
        {
            get { return m_ENHANCED_MODE_API; }
            set { m_ENHANCED_MODE_API = value; }
        }

        public BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF REQUIRED_MODE_GROUP_REF
        {
            get { return m_REQUIRED_MODE_GROUP_REF; }
            set { m_REQUIRED_MODE_GROUP_REF = value; }
        }

        public BOOLEAN SUPPORTS_ASYNCHRONOUS_MODE_SWITCH
        {
            get { return m_SUPPORTS_ASYNCHRONOUS_MODE_SWITCH; }
            set { m_SUPPORTS_ASYNCHRONOUS_MODE_SWITCH = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        ///  Method <c>ToXml</c> serializes this class to XML text.
        /// </summary>
        /// <param name="sbXml">Destination as an <c>XmlStreamWriter</c>.</param>
        /// <param name="sTag">Name of main XML tag.</param>
        /// <param name="sType">Type name to write if the XML data type is overloaded.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Register.Guard();
            WriteXml(sbXml, sTag, sType);
            // Adds a line break after the end tag, so each element written through ToXml ends its
            // own line; WriteXml alone stops right after the end tag.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element under the caller's tag name sTag, which is used for both the start
        /// tag and the end tag, so the same object can appear under different element names.
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sized only for the start tag: eight characters are reserved per S or T character,
            // plus fixed room for markup. Children size their own output. Example: with sTag
            // "BSW-MODE-RECEIVER-POLICY" (24 characters) and no S or T, 5+24+5+0+5+0+24+12 = 75.
            int iMaxStrLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 24 + 12;
            sbXml.Ensure((uint)iMaxStrLen);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is written only when the expected type name given by the
            // caller differs from this element's own type; when sType matches, nothing is added.
            if (sType != "BSW-MODE-RECEIVER-POLICY") sbXml.Append(" xsi:type=\"BSW-MODE-RECEIVER-POLICY\"");

            // An attribute is omitted only when it is null, so an empty string still produces an
            // empty attribute.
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

            sbXml.Append('>', '\r', '\n');

            // The order here fixes the child order in the output, and ScanXml expects exactly this
            // order.
            if (m_ENHANCED_MODE_API != null)
            {
                m_ENHANCED_MODE_API.ToXml(sbXml, "ENHANCED-MODE-API", "BOOLEAN");
            }

            if (m_REQUIRED_MODE_GROUP_REF != null)
            {
                m_REQUIRED_MODE_GROUP_REF.ToXml(sbXml, "REQUIRED-MODE-GROUP-REF", "BSW-MODE-RECEIVER-POLICYREQUIRED-MODE-GROUP-REF");
            }

            if (m_SUPPORTS_ASYNCHRONOUS_MODE_SWITCH != null)
            {
                m_SUPPORTS_ASYNCHRONOUS_MODE_SWITCH.ToXml(sbXml, "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH", "BOOLEAN");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        ///  Static method <c>FromXml</c> to create an object from XML.
        /// </summary>
        /// <param name="sXml">Source expressed using a <c>string</c>.</param>
        public static BSW_MODE_RECEIVER_POLICY FromXml(string sXml)
        {
            Register.Guard();
            // The scanner is created for the expected root element name, and the using block
            // disposes of it once the object is built.
            using (XmlScanner p = new XmlScanner(sXml, "BSW-MODE-RECEIVER-POLICY", false))
            {
                // The end-tag flag is discarded, because only the parsed object is returned to the
                // caller.
                bool bDone; return ScanXml(p, out bDone);
            }
        }

        /// <summary>
        /// Expects the scanner to be placed just after the element name in the start tag. It
        /// returns the object and sets bScanEndTag to tell the caller whether content and a
        /// matching end tag follow, which the caller must then check, as this method does for its
        /// own children.
        /// </summary>
        internal unsafe static BSW_MODE_RECEIVER_POLICY ScanXml(XmlScanner p, out bool bScanEndTag)
        {
            BSW_MODE_RECEIVER_POLICY o = new BSW_MODE_RECEIVER_POLICY();

            // These flags make a repeated S or T attribute throw instead of silently overwriting
            // the first value.
            bool _bS = false;
            bool _bT = false;

            for (; ; )
            {
                p.SkipWhitespace();
                p.Ensure(2);
                p.CurrentAttribute = "S";
                // Reads the next two characters as one 32-bit value and compares it with a
                // constant. On a match, those two characters are consumed and the attribute value
                // is read.
                if (*(uint*)(p.Buffer + p.Position * (uint)2) == 3997779)
                {
                    p.Position += 2;
                    if (_bS) throw new XmlScanException(Error.AttributeAlreadyRead, "S", p.Location);
                    o.m_S = p.ReadAttributeValue();
                    _bS = true;
                }
                else
                {
                    p.CurrentAttribute = "T";
                    if (*(uint*)(p.Buffer + p.Position * (uint)2) == 3997780)
                    {
                        p.Position += 2;
                        if (_bT) throw new XmlScanException(Error.AttributeAlreadyRead, "T", p.Location);
                        o.m_T = p.ReadAttributeValue();
                        _bT = true;
                    }
                    else
                    {
                        // The loop ends at '>' or at '/' followed by '>'. Any other attribute is
                        // skipped, so unknown attributes are ignored rather than rejected.
                        if (*(ushort*)(p.Buffer + p.Position * (uint)2) == '>' || *(ushort*)(p.Buffer + p.Position * (uint)2) == '/' && *(ushort*)(p.Buffer + (p.Position + 1u) * (uint)2) == '>') break;
                        p.SkipAttribute();
                    }
                }
            }
            p.CurrentAttribute = null;

            bScanEndTag = true;
            // A plain '>' means content follows, so it is consumed. For any other closing,
            // ScanTagClose decides whether an end tag is still to come.
            if (*(ushort*)(p.Buffer + p.Position * (uint)2) == '>') p.Position++; else bScanEndTag = p.ScanTagClose();
            // When no content follows, no children are read, and the caller is told not to look
            // for an end tag.
            if (bScanEndTag)
            {
                p.SkipWhitespace();

                // Records the child currently tried at the next depth. Depth is restored
                // afterwards whether or not the child matched.
                p.Depth++;
                p.Elements[p.Depth] = "ENHANCED-MODE-API";

                // 19 characters: 18 for '<' plus the 17-character name, and one more for the
                // IsNameEnd(18) check.
                p.Ensure(19);
                // Checks '<' and the first letter, then compares 64-bit words of four characters
                // each and the last character against constants. It then calls IsNameEnd just past
                // the name. On a mismatch nothing is consumed and the field stays null.
                if (*(ushort*)(p.Buffer + p.Position * (uint)2) == '<' && *(ushort*)(p.Buffer + (p.Position + 1u) * (uint)2) == 'E' && ((long*)(p.Buffer + (p.Position + 1u) * 2))[0] - 18296182728949829 == 0 && ((long*)(p.Buffer + (p.Position + 5u) * 2))[0] - 19140594773459022 == 0 && ((long*)(p.Buffer + (p.Position + 9u) * 2))[0] - 19140637723787309 == 0 && ((long*)(p.Buffer + (p.Position + 13u) * 2))[0] - 22518277312675909 == 0 && ((short*)(p.Buffer + (p.Position + 17u) * 2))[0] - 'I' == 0 && p.IsNameEnd(18))
                {
                    // Skips '<' plus the 17-character name (1 + 17 = 18), leaving the child's
                    // ScanXml at its attributes.
                    p.Position += 18;
                    o.m_ENHANCED_MODE_API = BOOLEAN.ScanXml(p, out bool bChildEndTag);

                    if (bChildEndTag)
                    {
                        p.Ensure(20);
                        // The leading 32-bit word and the name words must all match; otherwise the
                        // error names the expected end tag.
                        if (*(uint*)(p.Buffer + p.Position * (uint)2) - 3080252 != 0 || *(long*)(p.Buffer + (p.Position + 2u) * (uint)2) - 18296182728949829 != 0 || *(long*)(p.Buffer + (p.Position + 6u) * (uint)2) - 19140594773459022 != 0 || *(long*)(p.Buffer + (p.Position + 10u) * (uint)2) - 19140637723787309 != 0 || *(long*)(p.Buffer + (p.Position + 14u) * (uint)2) - 22518277312675909 != 0 || *(ushort*)(p.Buffer + (p.Position + 18u) * (uint)2) - 'I' != 0) p.ThrowEndTagExpected("ENHANCED-MODE-API");
                        // 19 = two characters before the name plus its 17 characters.
                        p.Position += 19;

                        // A '>' right after the name is consumed; anything else, such as
                        // whitespace before '>', is left to SkipTagEnd.
                        if (*(ushort*)(p.Buffer + p.Position * (uint)2) == '>') p.Position++;
                        else p.SkipTagEnd();
                    }
                }

                p.Depth--;
                p.SkipWhitespace();

                p.Depth++;
                p.Elements[p.Depth] = "REQUIRED-MODE-GROUP-REF";

                // 25 characters: 1 for '<', 23 for the name and one for IsNameEnd(24).
                p.Ensure(25);
                if (*(ushort*)(p.Buffer + p.Position * (uint)2) == '<' && *(ushort*)(p.Buffer + (p.Position + 1u) * (uint)2) == 'R' && ((long*)(p.Buffer + (p.Position + 1u) * 2))[0] - 23925720917278802 == 0 && ((long*)(p.Buffer + (p.Position + 5u) * 2))[0] - 19140594774442057 == 0 && ((long*)(p.Buffer + (p.Position + 9u) * 2))[0] - 19140637723787309 == 0 && ((long*)(p.Buffer + (p.Position + 13u) * 2))[0] - 23081253035900997 == 0 && ((long*)(p.Buffer + (p.Position + 17u) * 2))[0] - 12666717554933839 == 0 && ((uint*)(p.Buffer + (p.Position + 21u) * 2))[0] - 4522066 == 0 && ((short*)(p.Buffer + (p.Position + 23u) * 2))[0] - 'F' == 0 && p.IsNameEnd(24))
                {
                    p.Position += 24;
                    o.m_REQUIRED_MODE_GROUP_REF = BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF.ScanXml(p, out bool bChildEndTag);

                    if (bChildEndTag)
                    {
                        p.Ensure(26);
                        if (*(uint*)(p.Buffer + p.Position * (uint)2) - 3080252 != 0 || *(long*)(p.Buffer + (p.Position + 2u) * (uint)2) - 23925720917278802 != 0 || *(long*)(p.Buffer + (p.Position + 6u) * (uint)2) - 19140594774442057 != 0 || *(long*)(p.Buffer + (p.Position + 10u) * (uint)2) - 19140637723787309 != 0 || *(long*)(p.Buffer + (p.Position + 14u) * (uint)2) - 23081253035900997 != 0 || *(long*)(p.Buffer + (p.Position + 18u) * (uint)2) - 12666717554933839 != 0 || *(uint*)(p.Buffer + (p.Position + 22u) * (uint)2) - 4522066 != 0 || *(ushort*)(p.Buffer + (p.Position + 24u) * (uint)2) - 'F' != 0) p.ThrowEndTagExpected("REQUIRED-MODE-GROUP-REF");
                        // 25 = two characters before the name plus its 23 characters.
                        p.Position += 25;

                        if (*(ushort*)(p.Buffer + p.Position * (uint)2) == '>') p.Position++;
                        else p.SkipTagEnd();
                    }
                }

                p.Depth--;
                p.SkipWhitespace();

                p.Depth++;
                p.Elements[p.Depth] = "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH";

                // 35 characters: 1 for '<', 33 for the name and one for IsNameEnd(34).
                p.Ensure(35);
                if (*(ushort*)(p.Buffer + p.Position * (uint)2) == '<' && *(ushort*)(p.Buffer + (p.Position + 1u) * (uint)2) == 'S' && ((long*)(p.Buffer + (p.Position + 1u) * 2))[0] - 22518341739806803 == 0 && ((long*)(p.Buffer + (p.Position + 5u) * 2))[0] - 23362783849611343 == 0 && ((long*)(p.Buffer + (p.Position + 9u) * 2))[0] - 25051629413793837 == 0 && ((long*)(p.Buffer + (p.Position + 13u) * 2))[0] - 23081257332310094 == 0 && ((long*)(p.Buffer + (p.Position + 17u) * 2))[0] - 23925712327934031 == 0 && ((long*)(p.Buffer + (p.Position + 21u) * 2))[0] - 22236853875572819 == 0 && ((long*)(p.Buffer + (p.Position + 25u) * 2))[0] - 23362616345034820 == 0 && ((long*)(p.Buffer + (p.Position + 29u) * 2))[0] - 18859184221651031 == 0 && ((short*)(p.Buffer + (p.Position + 33u) * 2))[0] - 'H' == 0 && p.IsNameEnd(34))
                {
                    p.Position += 34;
                    o.m_SUPPORTS_ASYNCHRONOUS_MODE_SWITCH = BOOLEAN.ScanXml(p, out bool bChildEndTag);

                    if (bChildEndTag)
                    {
                        p.Ensure(36);
                        if (*(uint*)(p.Buffer + p.Position * (uint)2) - 3080252 != 0 || *(long*)(p.Buffer + (p.Position + 2u) * (uint)2) - 22518341739806803 != 0 || *(long*)(p.Buffer + (p.Position + 6u) * (uint)2) - 23362783849611343 != 0 || *(long*)(p.Buffer + (p.Position + 10u) * (uint)2) - 25051629413793837 != 0 || *(long*)(p.Buffer + (p.Position + 14u) * (uint)2) - 23081257332310094 != 0 || *(long*)(p.Buffer + (p.Position + 18u) * (uint)2) - 23925712327934031 != 0 || *(long*)(p.Buffer + (p.Position + 22u) * (uint)2) - 22236853875572819 != 0 || *(long*)(p.Buffer + (p.Position + 26u) * (uint)2) - 23362616345034820 != 0 || *(long*)(p.Buffer + (p.Position + 30u) * (uint)2) - 18859184221651031 != 0 || *(ushort*)(p.Buffer + (p.Position + 34u) * (uint)2) - 'H' != 0) p.ThrowEndTagExpected("SUPPORTS-ASYNCHRONOUS-MODE-SWITCH");
                        // 35 = two characters before the name plus its 33 characters.
                        p.Position += 35;

                        if (*(ushort*)(p.Buffer + p.Position * (uint)2) == '>') p.Position++;
                        else p.SkipTagEnd();
                    }
                }

                p.Depth--;
                p.SkipWhitespace();

                p.Depth++;
                p.Elements[p.Depth] = "VARIATION-POINT";

                // 17 characters: 1 for '<', 15 for the name and one for IsNameEnd(16).
                p.Ensure(17);
                if (*(ushort*)(p.Buffer + p.Position * (uint)2) == '<' && *(ushort*)(p.Buffer + (p.Position + 1u) * (uint)2) == 'V' && ((long*)(p.Buffer + (p.Position + 1u) * 2))[0] - 20548025491456086 == 0 && ((long*)(p.Buffer + (p.Position + 5u) * 2))[0] - 22236836698259521 == 0 && ((long*)(p.Buffer + (p.Position + 9u) * 2))[0] - 22236866760474702 == 0 && ((uint*)(p.Buffer + (p.Position + 13u) * 2))[0] - 5111881 == 0 && ((short*)(p.Buffer + (p.Position + 15u) * 2))[0] - 'T' == 0 && p.IsNameEnd(16))
                {
                    p.Position += 16;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(p, out bool bChildEndTag);

                    if (bChildEndTag)
                    {
                        p.Ensure(18);
                        if (*(uint*)(p.Buffer + p.Position * (uint)2) - 3080252 != 0 || *(long*)(p.Buffer + (p.Position + 2u) * (uint)2) - 20548025491456086 != 0 || *(long*)(p.Buffer + (p.Position + 6u) * (uint)2) - 22236836698259521 != 0 || *(long*)(p.Buffer + (p.Position + 10u) * (uint)2) - 22236866760474702 != 0 || *(uint*)(p.Buffer + (p.Position + 14u) * (uint)2) - 5111881 != 0 || *(ushort*)(p.Buffer + (p.Position + 16u) * (uint)2) - 'T' != 0) p.ThrowEndTagExpected("VARIATION-POINT");
                        // 17 = two characters before the name plus its 15 characters.
                        p.Position += 17;

                        if (*(ushort*)(p.Buffer + p.Position * (uint)2) == '>') p.Position++;
                        else p.SkipTagEnd();
                    }
                }

                p.Depth--;
                // This element's own end tag is left for the caller. A child that is unknown or
                // out of order is not consumed here, so for a nested element the caller's end-tag
                // check then fails on it.
                p.SkipWhitespace();
            }
            else p.SkipWhitespace();
            // The object is returned with null for every child that was not found.
            return o;
        }

    }
}
