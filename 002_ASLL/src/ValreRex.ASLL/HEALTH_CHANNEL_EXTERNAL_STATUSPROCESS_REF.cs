/*
 * Represents a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and a text value, and converts it to and from XML.
 * ToXml_PROCESS_REF writes the start tag, adding xsi:type when the expected type differs. It then
 * writes each non-null attribute and the encoded text. FromXml_PROCESS_REF reads attributes in any
 * order by testing each known name at the cursor, and rejects duplicates and a missing DEST. It
 * then reads the text content unless the element is empty.
 */
using IXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF : ARRefBase
    {
        /// <summary>
        /// Parsed by MatchKeyword against EnumKeywords.ProcessSubtypes; written back as a keyword
        /// only when its integer value is below 1.
        /// </summary>
        protected PROCESS__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text. It is null when the parsed element had no content, and then nothing is
        /// written between the tags.
        /// </summary>
        protected string m_Value;

        public PROCESS__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// sType is the type name expected at this position and decides whether xsi:type is
        /// written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXml_PROCESS_REF(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_PROCESS_REF(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed counts for the tag, the quotes and the attribute names, plus eight per
            // character of each non-null string; m_Value is not counted. With sTag PROCESS-REF (11
            // characters) and all strings null: 5+11+8+7+5+5+8+19+9+41+12 = 130.
            int capacity = 5 + sTag.Length + 8 + 7 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 41 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expected a different type name, which
            // records the concrete type in the output.
            if (sType != "HEALTH-CHANNEL-EXTERNAL-STATUSPROCESS-REF")
            {
                sbXml.Append(" xsi:type=\"HEALTH-CHANNEL-EXTERNAL-STATUSPROCESS-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // For values of 1 or more, DEST is written with empty quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendKeyword(EnumKeywords.ProcessSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when it is non-null; an empty string still
            // produces the attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEncoded(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEncoded(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEncoded(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEncoded(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEncoded(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEncoded(m_Value);
            }
            sbXml.m_Append_endTag(sTag);
        }

        public static HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF result;
            // The scanner is disposed even when parsing throws. The end-tag flag is ignored here.
            using (IXmlScanner xmlScanner = new IXmlScanner(sXml, "PROCESS-REF", false))
            {
                result = HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF.FromXml_PROCESS_REF(xmlScanner, out var _);
            }
            return result;
        }

        /// <summary>
        /// Expects the cursor at the attributes after the element name. Returns the element and
        /// sets bScanEndTag to tell the caller whether it must still consume the closing tag.
        /// </summary>
        internal unsafe static HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF FromXml_PROCESS_REF(IXmlScanner s, out bool bScanEndTag)
        {
            HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF result = new HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF();
            // One flag per attribute records whether it has been seen. The flags drive the
            // duplicate check and, for DEST, the required check.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.SkipBlanks();
                // Reserves 16 characters so the longest test below can read ahead. Names are
                // tested in a fixed order, but every match continues the loop, so attributes may
                // appear in any order.
                s.ReserveScan(16u);
                // m_attrib_name is set before each test and cleared after the loop.
                s.m_attrib_name = "DEST";
                if (((*(ushort*)((byte*)s.m_buf + (nint)(s.m_pos + 1) * 2L)) == 69) && (((*(long*)((byte*)s.m_buf + (nint)s.m_pos * 2L) - 23644254530502724L) | (*(ushort*)((byte*)s.m_buf + (nint)(s.m_pos + 4) * 2L) - 61)) == 0L))
                {
                    // Skips the matched characters, five in this case, before the value is read.
                    s.m_pos += 5u;
                    if (bDEST)
                    {
                        // A repeated attribute throws DuplicateAttribute.
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_bad_attrib_name);
                    }
                    result.m_DEST = (PROCESS__SUBTYPES_ENUM)s.MatchKeyword(EnumKeywords.ProcessSubtypes);
                    bDEST = true;
                    continue;
                }
                s.m_attrib_name = "S";
                // Single-letter names are matched by one 32-bit read covering two characters, and
                // a match advances the cursor by 2.
                if ((*(uint*)((byte*)s.m_buf + (nint)s.m_pos * 2L)) == 3997779)
                {
                    s.m_pos += 2u;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_bad_attrib_name);
                    }
                    result.m_S = s.ParseAttribute();
                    bS = true;
                    continue;
                }
                s.m_attrib_name = "T";
                if ((*(uint*)((byte*)s.m_buf + (nint)s.m_pos * 2L)) == 3997780)
                {
                    s.m_pos += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_bad_attrib_name);
                    }
                    result.m_T = s.ParseAttribute();
                    bT = true;
                    continue;
                }
                s.m_attrib_name = "BASE";
                if (((*(ushort*)((byte*)s.m_buf + (nint)(s.m_pos + 1) * 2L)) == 65) && (((*(long*)((byte*)s.m_buf + (nint)s.m_pos * 2L) - 19422129879580738L) | (*(ushort*)((byte*)s.m_buf + (nint)(s.m_pos + 4) * 2L) - 61)) == 0L))
                {
                    s.m_pos += 5u;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_bad_attrib_name);
                    }
                    result.m_BASE = s.ParseAttribute();
                    bBASE = true;
                    continue;
                }
                s.m_attrib_name = "BLUEPRINT-VALUE";
                if (((*(ushort*)((byte*)s.m_buf + (nint)(s.m_pos + 1) * 2L)) == 76) && ((*(long*)((byte*)s.m_buf + (nint)s.m_pos * 2L) - 19422138470236226L | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 4) * 2L) - 21955361721417808L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 8) * 2L) - 18296242856329300L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 12) * 2L) - 17170269937664076L)) == 0L))
                {
                    // The longest name advances 16, which matches the 16 characters reserved
                    // above.
                    s.m_pos += 16u;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_bad_attrib_name);
                    }
                    result.m_BLUEPRINT_VALUE = s.ParseAttribute();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_attrib_name = "INDEX";
                if (((*(ushort*)((byte*)s.m_buf + (nint)(s.m_pos + 1) * 2L)) == 78) && (((*(long*)((byte*)s.m_buf + (nint)s.m_pos * 2L) - 19422065455923273L) | (*(uint*)((byte*)s.m_buf + (nint)(s.m_pos + 4) * 2L) - 3997784)) == 0L))
                {
                    s.m_pos += 6u;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_bad_attrib_name);
                    }
                    result.m_INDEX = s.ParseAttribute();
                    bINDEX = true;
                    continue;
                }
                // Leaves the loop at either of the two character sequences tested here; any other
                // text is passed to m_scanAttributeName.
                if ((*(ushort*)((byte*)s.m_buf + (nint)s.m_pos * 2L)) == 62 || (((*(ushort*)((byte*)s.m_buf + (nint)s.m_pos * 2L)) == 47) && ((*(ushort*)((byte*)s.m_buf + (nint)(s.m_pos + 1) * 2L)) == 62)))
                {
                    break;
                }
                s.m_scanAttributeName();
            }
            s.m_attrib_name = null;
            // DEST is required; if it is absent, MissingAttribute is thrown naming the element
            // type.
            if (!bDEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "HEALTH-CHANNEL-EXTERNAL-STATUSPROCESS-REF", s.m_bad_attrib_name);
            }
            bScanEndTag = true;
            // If the character at the cursor is not the one tested, m_scanStartTagEnd decides
            // whether content follows; otherwise the cursor steps over it and text is read.
            if ((*(ushort*)((byte*)s.m_buf + (nint)s.m_pos * 2L)) != 62)
            {
                bScanEndTag = s.m_scanStartTagEnd();
            }
            else
            {
                s.m_pos++;
            }
            if (bScanEndTag)
            {
                string text = s.m_scanString();
                // The value is the scanned string joined with whatever m_scanTextTagsEnd returns.
                result.m_Value = text + s.m_scanTextTagsEnd();
                s.SkipBlanks();
            }
            else
            {
                // For an element with no content, Value stays null.
                s.SkipBlanks();
            }
            return result;
        }
    }
}
