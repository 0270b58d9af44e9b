/*
 * Serializes and parses a single reference element carrying a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings inherited from ARRefBase, and a text
 * value. ToXml and FromXml wrap the internal methods with a LicHelper.CheckBegin call. FromXmlX
 * reads attributes in any order, rejects repeats and requires DEST. It then reads the content and
 * reports through bScanEndTag whether it did, leaving the closing tag for the calling parent to
 * consume. ToXmlX, by contrast, writes its own closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF : ARRefBase
    {
        /// <summary>
        /// object FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF derived from ValreRex.ASLL.ARRefBase 
        /// </summary>
        // Attributes
        protected PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;

        // Value
        protected string m_Value;
        /// <summary>
        /// Written through a lookup table in ToXmlX and parsed back with ScanEnumIndex against the
        /// same table.
        /// </summary>
        public PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        /// <summary>
        /// Holds the element text; FromXmlX appends the result of ScanRefDest to the mixed text it
        /// reads.
        /// </summary>
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF to Xml 
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicHelper.CheckBegin();
            ToXmlX(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXmlX(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the space needed, counting each present string at 8 per character. With
            // sTag "PHYSICAL-CHANNEL-REF" (20 characters) and every string null, the total is 5 +
            // 20 + 8 + 29 + 5 + 5 + 8 + 19 + 9 + 62 + 12 = 182.
            int nLen = 5 + sTag.Length + 8 + 29 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 62 + 12;
            sbXml.ExpandStream((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is written only when the caller's type name differs from this
            // class's own.
            if (sType != "FORBIDDEN-SIGNAL-PATHPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF")
                sbXml.Append(" xsi:type=\"FORBIDDEN-SIGNAL-PATHPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF\"");
            sbXml.Append(" DEST=\"");
            // Values of 8 or more get no table text, so DEST is written with an empty value.
            if ((int)m_DEST < 8)
                sbXml.Append(PHYSICAL_CHANNEL_ENUMConstant.m_EnumToString[(int)m_DEST]);
            sbXml.Append('"');

            // Each optional attribute is written only when non-null, in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
                sbXml.Append(" S=\"", m_S, '"');

            if (m_T != null)
                sbXml.Append(" T=\"", m_T, '"');

            if (m_BASE != null)
                sbXml.Append(" BASE=\"", m_BASE, '"');

            if (m_BLUEPRINT_VALUE != null)
                sbXml.Append(" BLUEPRINT-VALUE=\"", m_BLUEPRINT_VALUE, '"');

            if (m_INDEX != null)
                sbXml.Append(" INDEX=\"", m_INDEX, '"');

            sbXml.Append('>');

            // A null Value writes an element with no text between its tags.
            if (m_Value != null)
                sbXml.Append(m_Value);

            sbXml.Append("</", sTag, ">\r\n");
        }

        /// <summary>
        /// FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF from Xml 
        /// </summary>
        /// <returns> FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF</returns>
        public static FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF FromXml(string sXml)
        {
            LicHelper.CheckBegin();
            // The scanner is disposed when parsing returns; the content flag is not passed on.
            using (XmlScanner s = new XmlScanner(sXml, "PHYSICAL-CHANNEL-REF", false))
            {
                return FromXmlX(s, out bool bScanEndTag);
            }
        }
        internal unsafe static FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF FromXmlX(XmlScanner s, out bool bScanEndTag)
        {
            FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF obj = new FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF();
            // Attributes Used
            bool DESTUsed = false;
            bool SUsed = false;
            bool TUsed = false;
            bool BASEUsed = false;
            bool BLUEPRINT_VALUEUsed = false;
            bool INDEXUsed = false;

            while (true)
            {
                s.ScanSpace();
                s.AdvanceStream(16);
                // StrAttribute is set before each test so that a duplicate exception names the
                // attribute being matched.
                s.StrAttribute = "DEST";
                // The first four characters are compared as one 64-bit value and an '=' must
                // follow, then p skips five characters; AdvanceStream(16) covers the longest
                // attribute test.
                if (*(long*)&s.Pc[s.p] == 23644254530502724 && s.Pc[s.p + 4] == '=')
                {
                    s.p += 5;
                    if (DESTUsed == true) throw new XmlScanException(Error.DuplicateAttribute, s.StrAttribute, s.nCurrent);
                    // ScanEnumIndex maps the attribute text to its position in the same table
                    // ToXmlX writes from.
                    obj.m_DEST = (PHYSICAL_CHANNEL__SUBTYPES_ENUM)s.ScanEnumIndex(PHYSICAL_CHANNEL_ENUMConstant.m_EnumToString);
                    DESTUsed = true;
                    continue;
                }
                s.StrAttribute = "S";
                // Single-letter attributes compare two characters as one 32-bit value and advance
                // p by 2.
                if (*(int*)&s.Pc[s.p] == 3997779)
                {
                    s.p += 2;
                    if (SUsed == true) throw new XmlScanException(Error.DuplicateAttribute, s.StrAttribute, s.nCurrent);
                    obj.m_S = s.ScanStr();
                    SUsed = true;
                    continue;
                }
                s.StrAttribute = "T";
                if (*(int*)&s.Pc[s.p] == 3997780)
                {
                    s.p += 2;
                    if (TUsed == true) throw new XmlScanException(Error.DuplicateAttribute, s.StrAttribute, s.nCurrent);
                    obj.m_T = s.ScanStr();
                    TUsed = true;
                    continue;
                }
                s.StrAttribute = "BASE";
                if (*(long*)&s.Pc[s.p] == 19422129879580738 && s.Pc[s.p + 4] == '=')
                {
                    s.p += 5;
                    if (BASEUsed == true) throw new XmlScanException(Error.DuplicateAttribute, s.StrAttribute, s.nCurrent);
                    obj.m_BASE = s.ScanStr();
                    BASEUsed = true;
                    continue;
                }
                s.StrAttribute = "BLUEPRINT-VALUE";
                // Four 64-bit chunks, 16 characters, are compared by OR-ing their differences from
                // constants; p then skips all 16.
                if ((*(long*)&s.Pc[s.p] - 19422138470236226
                    | *(long*)&s.Pc[s.p + 4] - 21955361721417808
                    | *(long*)&s.Pc[s.p + 8] - 18296242856329300
                    | *(long*)&s.Pc[s.p + 12] - 17170269937664076)
                    == 0)
                {
                    s.p += 16;
                    if (BLUEPRINT_VALUEUsed == true) throw new XmlScanException(Error.DuplicateAttribute, s.StrAttribute, s.nCurrent);
                    obj.m_BLUEPRINT_VALUE = s.ScanStr();
                    BLUEPRINT_VALUEUsed = true;
                    continue;
                }
                s.StrAttribute = "INDEX";
                // A 64-bit chunk and a 32-bit chunk cover six characters, after which p advances
                // by 6.
                if ((*(long*)&s.Pc[s.p] - 19422065455923273 | *(int*)&s.Pc[s.p + 4] - 3997784) == 0)
                {
                    s.p += 6;
                    if (INDEXUsed == true) throw new XmlScanException(Error.DuplicateAttribute, s.StrAttribute, s.nCurrent);
                    obj.m_INDEX = s.ScanStr();
                    INDEXUsed = true;
                    continue;
                }
                // The attribute loop ends at '>' or "/>"; any other text goes to
                // NotExpectedAttribute.
                if (s.Pc[s.p] == '>' || (s.Pc[s.p] == '/' && s.Pc[s.p + 1] == '>'))
                    break;
                s.NotExpectedAttribute();
            }
            // Attributes Checks
            s.StrAttribute = null;
            // DEST is the only required attribute; a missing one throws RequiredAttribute with
            // this element's type name.
            if (DESTUsed == false) throw new XmlScanException(Error.RequiredAttribute, "FORBIDDEN-SIGNAL-PATHPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF", s.nCurrent);


            bScanEndTag = true;
            // Search SubArea
            if (s.Pc[s.p] == '>')
                s.p++;
            else
                bScanEndTag = s.ScanEnd();
            if (bScanEndTag)
            {
                // The text is read by ScanMixedStr, and ScanRefDest's result is concatenated onto
                // it to form m_Value.
                string Value = s.ScanMixedStr();
                obj.m_Value = Value + s.ScanRefDest();

                s.ScanSpace();
            }
            else
                s.ScanSpace();
            return obj;
        }
    }
}
