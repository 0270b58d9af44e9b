/*
 * Converts a UDP-NM-ECU element to and from XML text, holding its S and T attributes and two
 * optional BOOLEAN child elements. ToXml wraps ToXmlInternal, which reserves buffer space, writes
 * the start tag and attributes, lets each non-null child write itself and then closes the tag.
 * FromXml wraps the text in a scanner and calls ParseUDP_NM_ECU. That method reads attributes in
 * any order, then reads the two children only in a fixed order, repeat-message first and
 * synchronization-point second, moving the scanner's shared position and tag stack as it goes.
 */
using ValreRex.Xml.Dialects.File_UDP_NM_ECU_xml;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class UDP_NM_ECU : ARObjectBase
    {
        /// <summary>
        /// A null field means the child element is absent: ToXmlInternal writes nothing for it, and
        /// parsing leaves it null when the element does not appear.
        /// </summary>
        protected BOOLEAN m_NM_REPEAT_MSG_INDICATION_ENABLED;
        protected BOOLEAN m_NM_SYNCHRONIZATION_POINT_ENABLED;
        public BOOLEAN NM_REPEAT_MSG_INDICATION_ENABLED
        {
            get
            {
                return m_NM_REPEAT_MSG_INDICATION_ENABLED;
            }
            set
            {
                m_NM_REPEAT_MSG_INDICATION_ENABLED = value;
            }
        }
        public BOOLEAN NM_SYNCHRONIZATION_POINT_ENABLED
        {
            get
            {
                return m_NM_SYNCHRONIZATION_POINT_ENABLED;
            }
            set
            {
                m_NM_SYNCHRONIZATION_POINT_ENABLED = value;
            }
        }
        /// <summary>
        /// Same output as ToXmlInternal, followed by a CR LF pair after the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            FunctionTracker.FunctionStart();

            this.ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room before appending: fixed overheads, the tag name once, and eight units
            // per character of S and T. For example, a 10-character tag, a 3-character S and a
            // null T give 5+10+5+24+5+0+10+12 = 71.
            int iLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) +
                10 + 12;
            sbXml.EnsureRemainingSpace((uint)iLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this element's own type name.
            if (sType != "UDP-NM-ECU")
            {
                sbXml.Append(" xsi:type=\"UDP-NM-ECU\"");
            }
            // An attribute is written only when its value is non-null, so an empty string still
            // produces an empty attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXMLEncoded(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXMLEncoded(m_T);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            sbXml.Append('\r');
            sbXml.Append('\n');
                
            // Children are written in the same order in which ParseUDP_NM_ECU expects to read
            // them; swapping these blocks would leave the second child unparsed on reading.
            if (m_NM_REPEAT_MSG_INDICATION_ENABLED != null)
            {
                m_NM_REPEAT_MSG_INDICATION_ENABLED.ToXml(sbXml, "NM-REPEAT-MSG-INDICATION-ENABLED", "BOOLEAN");
            }
            if (m_NM_SYNCHRONIZATION_POINT_ENABLED != null)
            {
                m_NM_SYNCHRONIZATION_POINT_ENABLED.ToXml(sbXml, "NM-SYNCHRONIZATION-POINT-ENABLED", "BOOLEAN");
            }

            sbXml.EndTag(sTag);
        }

        public static UDP_NM_ECU FromXml(string sXml)
        {
            FunctionTracker.FunctionStart();

            // The using block disposes the scanner whether or not parsing throws. The end-tag flag
            // from the parse is not used here.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "UDP-NM-ECU", false))
            {
                bool bScanEndTag;
                return ParseUDP_NM_ECU(s, out bScanEndTag);
            }
        }

        internal unsafe static UDP_NM_ECU ParseUDP_NM_ECU(global::Native.XmlStreamScanner s,
            out bool bScanEndTag)
        {
            UDP_NM_ECU r = new UDP_NM_ECU();

            // These flags make a second S or T attribute on the same element throw instead of
            // silently overwriting the first value.
            bool bSetPropS = false;
            bool bSetPropT = false;

            while (true)
            {
                s.SkipSpaces();
                s.EnsureRemainingChars(2);
                s.ParsingMember = "S";
                // Reads the next two UTF-16 characters as one 32-bit value and compares them with
                // a constant. On a match, it skips those two characters and scans the attribute
                // value.
                if (*(uint*)((nint)s.m_pchBuffer + (nint)(s.m_iCurrentPos * 2)) == 3997779)
                {
                    s.m_iCurrentPos += 2;
                    {
                        if (bSetPropS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.Line);
                        }
                        r.m_S = s.ScanString();
                        bSetPropS = true;
                    }
                    continue;
                }
                s.ParsingMember = "T";
                if (*(uint*)((nint)s.m_pchBuffer + (nint)(s.m_iCurrentPos * 2)) == 3997780)
                {
                    s.m_iCurrentPos += 2;

                    {
                        if (bSetPropT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Line);
                        }
                        r.m_T = s.ScanString();
                        bSetPropT = true;
                    }
                    continue;
                }
                // The attribute loop stops at '>' or at the two-character sequence '/' '>'. The
                // position is left on that character so the code below can tell which one it was.
                if ((*(ushort*)((nint)s.m_pchBuffer + (nint)(s.m_iCurrentPos * 2))) == '>' ||
                    (*(ushort*)((nint)s.m_pchBuffer + (nint)(s.m_iCurrentPos * 2))) == '/' &&
                    (*(ushort*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 1) * 2))) == '>')
                {
                    break;
                }
                // Any other attribute is passed to the scanner, which consumes it, and the loop
                // continues.
                s.ReadUnknownProp();
            }
            s.ParsingMember = null;

            bScanEndTag = true;
            // On '>' the element has content, so the flag stays true and children are parsed.
            // Otherwise ScanEndTag's result decides whether the child-parsing block runs.
            if ((*(ushort*)((nint)s.m_pchBuffer + (nint)(s.m_iCurrentPos * 2))) == '>')
            {
                ++s.m_iCurrentPos;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            if (bScanEndTag)
            {
                s.SkipSpaces();
                // The child's name is pushed onto the scanner's tag stack before the child is
                // matched. It is popped again afterwards, whether or not the child was present.
                ++s.m_iTagsStackPos;
                s.m_asTagsStack[s.m_iTagsStackPos] = "NM-REPEAT-MSG-INDICATION-ENABLED";
                // Character 0 and the eight 64-bit blocks starting at character 1 cover characters
                // 0 to 32, which is 33 characters. Each block packs four characters; subtracting a
                // constant from each block and OR-ing the results gives zero only when every block
                // equals its constant.
                s.EnsureRemainingChars(34);
                if ((*(ushort*)((nint)s.m_pchBuffer + (nint)(s.m_iCurrentPos * 2))) == '<' &&
                    (*(ushort*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 4) * 2))) == 'R' &&
                    ((*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 1) * 2))) - 23081141368848462L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 5) * 2))) -
                     18296169844179013L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 9) * 2))) -
                     23362753782415444L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 13) * 2))) -
                     21955361718992967L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 17) * 2))) -
                     18296161253785668L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 21) * 2))) -
                     21955387490631764L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 25) * 2))) -
                     18296208498163757L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 29) * 2))) -
                     19140594774048834L) == 0
                    && s.HasRemainingChars(33))
                {
                    // Skips the 33 matched characters so that ParseBOOLEAN starts right after
                    // them. If there is no match, the position is unchanged and the field stays
                    // null.
                    s.m_iCurrentPos += 33;
                    bool bScanBOOLEAN;
                    r.m_NM_REPEAT_MSG_INDICATION_ENABLED = BOOLEAN.ParseBOOLEAN(s, out bScanBOOLEAN);
                    // The closing tag is checked only when ParseBOOLEAN reports that the child has
                    // content to close.
                    if (bScanBOOLEAN)
                    {
                        s.EnsureRemainingChars(35);
                        // The 32-bit value at character 0 and the eight blocks from character 2
                        // cover characters 0 to 33. That is why 35 characters are ensured: the
                        // character at index 34 is then tested for '>'. A mismatch throws.
                        if ((*(uint*)((nint)s.m_pchBuffer + (nint)(s.m_iCurrentPos * 2))) != 3080252 ||
                            (((*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 2) * 2))) - 23081141368848462L) |
                             (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 6) * 2))) -
                             18296169844179013L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 10) * 2))) -
                             23362753782415444L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 14) * 2))) -
                             21955361718992967L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 18) * 2))) -
                             18296161253785668L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 22) * 2))) -
                             21955387490631764L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 26) * 2))) -
                             18296208498163757L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 30) * 2))) -
                             19140594774048834L) != 0)
                        {
                            s.ThrowUnexpectedEndTag("NM-REPEAT-MSG-INDICATION-ENABLED");
                        }
                        s.m_iCurrentPos += 34;
                        // If '>' does not follow directly, for example after trailing spaces,
                        // ScanToEndOfTag consumes the rest of the closing tag.
                        if ((*(ushort*)((nint)s.m_pchBuffer + (nint)(s.m_iCurrentPos * 2))) == '>')
                        {
                            ++s.m_iCurrentPos;
                        }
                        else
                        {
                            s.ScanToEndOfTag();
                        }
                    }
                }
                --s.m_iTagsStackPos;

                s.SkipSpaces();
                ++s.m_iTagsStackPos;
                s.m_asTagsStack[s.m_iTagsStackPos] = "NM-SYNCHRONIZATION-POINT-ENABLED";
                s.EnsureRemainingChars(34);
                // Same matching as for the first child, with its own constants. Because it runs
                // only after the first child has been handled, this element is not recognised if
                // it comes before the other child.
                if ((*(ushort*)((nint)s.m_pchBuffer + (nint)(s.m_iCurrentPos * 2))) == '<' &&
                    (*(ushort*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 4) * 2))) == 'S' &&
                    ((*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 1) * 2))) - 23362616345559118L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 5) * 2))) -
                     20266486091087961L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 9) * 2))) -
                     20548008312504402L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 13) * 2))) -
                     20548034081390682L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 17) * 2))) -
                     22518191415492687L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 21) * 2))) -
                     23644233055928399L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 25) * 2))) -
                     18296208498163757L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 29) * 2))) -
                     19140594774048834L) == 0
                    && s.HasRemainingChars(33))
                {
                    s.m_iCurrentPos += 33;
                    bool bScanBOOLEAN;
                    r.m_NM_SYNCHRONIZATION_POINT_ENABLED = BOOLEAN.ParseBOOLEAN(s, out bScanBOOLEAN);
                    if (bScanBOOLEAN)
                    {
                        s.EnsureRemainingChars(35);
                        if ((*(uint*)((nint)s.m_pchBuffer + (nint)(s.m_iCurrentPos * 2))) != 3080252 ||
                            (((*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 2) * 2))) - 23362616345559118L) |
                             (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 6) * 2))) -
                             20266486091087961L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 10) * 2))) -
                             20548008312504402L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 14) * 2))) -
                             20548034081390682L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 18) * 2))) -
                             22518191415492687L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 22) * 2))) -
                             23644233055928399L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 26) * 2))) -
                             18296208498163757L | (*(long*)((nint)s.m_pchBuffer + (nint)((s.m_iCurrentPos + 30) * 2))) -
                             19140594774048834L) != 0)
                        {
                            s.ThrowUnexpectedEndTag("NM-SYNCHRONIZATION-POINT-ENABLED");
                        }
                        s.m_iCurrentPos += 34;
                        if ((*(ushort*)((nint)s.m_pchBuffer + (nint)(s.m_iCurrentPos * 2))) == '>')
                        {
                            ++s.m_iCurrentPos;
                        }
                        else
                        {
                            s.ScanToEndOfTag();
                        }
                    }
                }
                --s.m_iTagsStackPos;

                // The element's own closing tag is not consumed here. The position is left just
                // past any children and any whitespace that follows them.
                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }

            // Fields that were not found in the input remain null in the returned object.
            return r;
        }
    }
}
