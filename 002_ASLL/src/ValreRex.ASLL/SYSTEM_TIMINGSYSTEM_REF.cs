/*
 * Converts a SYSTEM-TIMINGSYSTEM-REF reference between its XML form and an object in both
 * directions. ToXml wraps ToXmlCore, which reserves writer capacity and then writes the tag, an
 * optional xsi:type, the DEST attribute, each string attribute that is set, and the text content.
 * FromXml builds an object from a string or from a scanner already inside the start tag. It reads
 * attributes in any order, rejects duplicates and skips unknown ones. It requires DEST, then reads
 * any text content into Value.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_TIMINGSYSTEM_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds the DEST enum and the Value text alongside the string attributes m_S, m_T, m_BASE,
    /// m_BLUEPRINT_VALUE and m_INDEX, which are not declared here.
    /// </summary>
    public class SYSTEM_TIMINGSYSTEM_REF : ARRefBase
    {
        #region members
        /// <summary>
        /// Mandatory when parsing: FromXml throws if no DEST attribute is read.
        /// </summary>
        protected SYSTEM__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content of the element; it stays null when the parsed element has no content, and
        /// null is written as an empty body.
        /// </summary>
        protected string m_Value;

        #endregion

        #region properties

        public SYSTEM__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }


        public string Value { get => m_Value; set => m_Value = value; }

        #endregion

        //--------------------------------------------------------------------------------------------------
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The public entry points call require before any work, while ToXmlCore and the
            // scanner overload of FromXml do not, so callers of those internal methods must
            // already be past this call.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlCore(sbXml, sTag, sType);

            // End line with CR/LF for (temporary) readability
            sbXml.Append('\r', '\n');

        }
        /// <summary>
        /// Writes the element without a trailing line break, so it can be used for elements nested
        /// inside another output.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iLen;
            // Capacity is a fixed count for the literal text plus eight per character of each set
            // string, and a null attribute adds nothing. Example: sTag "REF", m_S "ab" and all
            // others null gives 5+3+8+6+5+16+5+8+19+9+23+12 = 119.
            iLen = 5
                + sTag.Length
                + 8
                + 6
                + 5
                + (this.m_S != null ? this.m_S.Length * 8 : 0)
                + 5
                + (this.m_T != null ? this.m_T.Length * 8 : 0)
                + 8
                + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0)
                + 19
                + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9
                + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
                + 23
                + 12;
            sbXml.AdjustCapacityExact((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // The type is recorded only when the caller expected a different element type, so a
            // slot typed more generally still reads back as this class.
            if (sType != "SYSTEM-TIMINGSYSTEM-REF")
            {
                sbXml.Append(@" xsi:type=""SYSTEM-TIMINGSYSTEM-REF""");
            }

            sbXml.Append(@" DEST=""");
            if ((int)this.m_DEST < 1)
            {
                sbXml.Append(c.SYSTEM_SUBTYPES_ENUM_tags[(int)this.m_DEST]);
            }
            sbXml.Append('"');
            // Optional attributes are omitted entirely when null, and FromXml leaves them null
            // when absent, so null round-trips.
            if (this.m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(@" BASE=""");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(@" BLUEPRINT-VALUE=""");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(@" INDEX=""");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');

            if (this.m_Value != null)
            {
                sbXml.AppendEscaped(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        //--------------------------------------------------------------------------------------------------
        public static SYSTEM_TIMINGSYSTEM_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanStream s = new XmlScanStream(sXml, "SYSTEM-REF", false))
            {
                return FromXml(s, out _);
            }
        }
        /// <summary>
        /// Expects the scanner to sit just after the element name. bScanEndTag reports whether
        /// content and an end tag followed the start tag.
        /// </summary>
        internal static unsafe SYSTEM_TIMINGSYSTEM_REF FromXml(XmlScanStream s, out bool bScanEndTag)
        {
            // Each b_ flag records whether its attribute has been read, both to reject a repeated
            // attribute and to check DEST afterwards.
            SYSTEM_TIMINGSYSTEM_REF pObject = new SYSTEM_TIMINGSYSTEM_REF();

            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;

            while (true)
            {
                s.ScanWs();
                // The longest comparison below reads 16 characters starting at iPos.
                s.Need(16);
                s.psMemberName = "DEST";
                // The single-character test on the second position is a cheap pre-filter. The
                // XOR/OR expression then checks the name and its '=' in one comparison against
                // zero, and iPos advances by that same width on a match.
                if ((s.pBuf[s.iPos + 1] == 'E') &&
                    (((*(ulong*)(s.pBuf + s.iPos)) ^ 0x0054005300450044UL) | (ulong)(s.pBuf[s.iPos + 4] ^ '=')) == 0)
                {
                    s.iPos += 5;
                    if (b_DEST)
                    {
                        throw new XmlScanException(Error.DuplicateMember, "DEST", s.psCurrentFilePathAndLine);
                    }
                    // ScanEnum matches the value against the same tag table that ToXmlCore writes
                    // from, and the resulting position is cast to the enum.
                    pObject.m_DEST = (SYSTEM__SUBTYPES_ENUM)s.ScanEnum(c.SYSTEM_SUBTYPES_ENUM_tags);
                    b_DEST = true;
                    continue;
                }

                s.psMemberName = "S";
                if (*(uint*)(s.pBuf + s.iPos) == 0x003D0053)
                {
                    s.iPos += 2;
                    if (b_S)
                    {
                        throw new XmlScanException(Error.DuplicateMember, "S", s.psCurrentFilePathAndLine);
                    }
                    pObject.m_S = s.ScanString();
                    b_S = true;
                    continue;
                }

                s.psMemberName = "T";
                if (*(uint*)(s.pBuf + s.iPos) == 0x003D0054)
                {
                    s.iPos += 2;
                    if (b_T)
                    {
                        throw new XmlScanException(Error.DuplicateMember, "T", s.psCurrentFilePathAndLine);
                    }
                    pObject.m_T = s.ScanString();
                    b_T = true;
                    continue;
                }

                s.psMemberName = "BASE";
                if ((s.pBuf[s.iPos + 1] == 'A') &&
                    (((*(ulong*)(s.pBuf + s.iPos)) ^ 0x0045005300410042UL) | (ulong)(s.pBuf[s.iPos + 4] ^ '=')) == 0)
                {
                    s.iPos += 5;
                    if (b_BASE)
                    {
                        throw new XmlScanException(Error.DuplicateMember, "BASE", s.psCurrentFilePathAndLine);
                    }
                    pObject.m_BASE = s.ScanString();
                    b_BASE = true;
                    continue;
                }

                s.psMemberName = "BLUEPRINT-VALUE";
                if ((s.pBuf[s.iPos + 1] == 'L') &&
                    (((*(ulong*)(s.pBuf + s.iPos + 0)) ^ 0x00450055004C0042UL)
                    | ((*(ulong*)(s.pBuf + s.iPos + 4)) ^ 0x004E004900520050UL)
                    | ((*(ulong*)(s.pBuf + s.iPos + 8)) ^ 0x00410056002D0054UL)
                    | ((*(ulong*)(s.pBuf + s.iPos + 12)) ^ 0x003D00450055004CUL)) == 0)
                {
                    s.iPos += 16;
                    if (b_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateMember, "BLUEPRINT-VALUE", s.psCurrentFilePathAndLine);
                    }
                    pObject.m_BLUEPRINT_VALUE = s.ScanString();
                    b_BLUEPRINT_VALUE = true;
                    continue;
                }

                s.psMemberName = "INDEX";
                if ((s.pBuf[s.iPos + 1] == 'N') &&
                    (((*(ulong*)(s.pBuf + s.iPos)) ^ 0x00450044004E0049UL) | (ulong)((*(uint*)(s.pBuf + s.iPos + 4)) ^ 0x003D0058)) == 0)
                {
                    s.iPos += 6;
                    if (b_INDEX)
                    {
                        throw new XmlScanException(Error.DuplicateMember, "INDEX", s.psCurrentFilePathAndLine);
                    }
                    pObject.m_INDEX = s.ScanString();
                    b_INDEX = true;
                    continue;
                }

                // The end test comes after all name tests, so a recognised attribute is never
                // mistaken for the end. Anything else is skipped as an unknown member and the loop
                // repeats.
                if ((s.pBuf[s.iPos] == '>') || (s.pBuf[s.iPos] == '/' && s.pBuf[s.iPos + 1] == '>'))
                {
                    break;
                }

                s.SkipOverMember();
            }

            // Cleared once attribute parsing ends.
            s.psMemberName = null;

            if (!b_DEST)
            {
                throw new XmlScanException(Error.MemberMandatory, "SYSTEM-TIMINGSYSTEM-REF", s.psCurrentFilePathAndLine);
            }

            bScanEndTag = true;
            // A bare '>' means the start tag is closed and content may follow, so bScanEndTag
            // stays true. In any other case ScanTagEnd decides.
            if (s.pBuf[s.iPos] == '>')
            { // fast track, no ws, no end-tag, no data
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }

            if (bScanEndTag)
            {
                // Value is the concatenation of what ScanText returns and what ScanStringUntil
                // returns.
                string p_BASE_StartTag = s.ScanText();
                pObject.m_Value = p_BASE_StartTag + s.ScanStringUntil();
                s.ScanWs();
            }
            else
            {
                // No work to do, SYSTEM_TIMINGSYSTEM_REF has no data
                s.ScanWs();
            }

            return pObject;
        }
    }
}
