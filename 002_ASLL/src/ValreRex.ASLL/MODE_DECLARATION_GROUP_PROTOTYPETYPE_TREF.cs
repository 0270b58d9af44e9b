/*
 * Reads and writes an XML reference element with a required DEST attribute and text content. On
 * output, ToXml calls ToXmlSerialiseNoGroup. That method reserves buffer space and writes xsi:type
 * when needed, then DEST, each non-null optional attribute and the escaped text. On input, the
 * string FromXml wraps the text in a scanner for the scanner-based FromXml. That method loops over
 * attributes in any order, rejecting repeats and requiring DEST, then reads the body text. The
 * optional string attributes share one pattern on both paths: they are written only when non-null
 * and read through GetAttributeValue.
 */
using XmlScanMalloc = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUP_PROTOTYPETYPE_TREF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{

    public partial class MODE_DECLARATION_GROUP_PROTOTYPETYPE_TREF : ARRefBase
    {
        /// <summary>
        /// Required when reading; holds the index that GetEnumIndex finds in the same XmlHelper
        /// table used for writing.
        /// </summary>
        protected MODE_DECLARATION_GROUP__SUBTYPES_ENUM m_DEST;
        protected System.String m_Value;
        public MODE_DECLARATION_GROUP__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public System.String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlSerialiseNoGroup(sbXml, sTag, sType);
            sbXml.Write((char)13, (char)10);
        }
        internal unsafe void ToXmlSerialiseNoGroup(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves capacity from fixed overheads plus 8 per character of each non-null string
            // attribute. With tag "TYPE-TREF" and only S = "ab" set, this is
            // 5+9+8+22+5+16+5+8+19+9+41+12 = 159.
            int iSize = 5 + sTag.Length + 8 + 22 +
            5 + (m_S != null ? m_S.Length * 8 : 0) +
            5 + (m_T != null ? m_T.Length * 8 : 0) +
            8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
            19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
            9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 41 + 12;
            sbXml.CheckSize((uint)iSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added only when the caller expects a different type name,
            // so readers of the base type can tell which concrete type this is.
            if ((sType != "MODE-DECLARATION-GROUP-PROTOTYPETYPE-TREF"))
            {
                sbXml.Write(" xsi:type=\"MODE-DECLARATION-GROUP-PROTOTYPETYPE-TREF\"");
            }
            sbXml.Write(" DEST=\"");
            // The enum text is looked up in the XmlHelper table by value only when m_DEST is below
            // 1; otherwise DEST is written with empty quotes.
            if ((m_DEST < (MODE_DECLARATION_GROUP__SUBTYPES_ENUM)1))
            {
                sbXml.WriteRaw(XmlHelper.MODE_DECLARATION_GROUP__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Write('"');
            if ((m_S != null))
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscape(m_S);
                sbXml.Write('"');
            }
            if ((m_T != null))
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscape(m_T);
                sbXml.Write('"');
            }
            if ((m_BASE != null))
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscape(m_BASE);
                sbXml.Write('"');
            }
            if ((m_BLUEPRINT_VALUE != null))
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscape(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if ((m_INDEX != null))
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscape(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // A null Value still produces the end tag, giving an element with an empty body.
            if ((m_Value != null))
            {
                sbXml.WriteEscape(m_Value);
            }
            sbXml.WriteLastEndTag(sTag);
        }
        public static MODE_DECLARATION_GROUP_PROTOTYPETYPE_TREF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanMalloc sax = new XmlScanMalloc(sXml, "TYPE-TREF", false))
            {
                bool bScanEndTag;
                return FromXml(sax, out bScanEndTag);
            }
        }
        internal static unsafe MODE_DECLARATION_GROUP_PROTOTYPETYPE_TREF FromXml(XmlScanMalloc s, out bool bScanEndTag)
        {
            MODE_DECLARATION_GROUP_PROTOTYPETYPE_TREF ret = new MODE_DECLARATION_GROUP_PROTOTYPETYPE_TREF();
            // Per-attribute seen flags: they reject a repeated attribute and let the code check
            // afterwards that DEST appeared.
            bool E_DEST = false;
            bool E_S = false;
            bool E_T = false;
            bool E_BASE = false;
            bool E_BLUEPRINT_VALUE = false;
            bool E_INDEX = false;
            // Each pass skips whitespace and tries the known names in turn. A match consumes the
            // name, '=' and value, then continue restarts the search, so attribute order in the
            // input does not matter.
            while (true)
            {
                s.WhiteSpace();
                s.CheckSize(16);
                // Set before each test so that a repeat exception names the attribute being
                // matched.
                s.sAttributeName = "DEST";
                // The single second-character test is a cheap filter before the 64-bit compare of
                // the name plus '='. On a match, pos skips those 5 characters.
                if ((s.p[s.pos + 1] == 'E') &&
                (((*(long*)(s.p + s.pos) - 0x0054005300450044L) | (long)(uint)(s.p[s.pos + 4] - '=')) == 0))
                {
                    s.pos += 5;
                    if (E_DEST)
                        throw new XmlScanException(Error.ATTRIBUTE_REPEATED, s.sAttributeName, s.iLine);
                    ret.m_DEST = (MODE_DECLARATION_GROUP__SUBTYPES_ENUM)s.GetEnumIndex(XmlHelper.MODE_DECLARATION_GROUP__SUBTYPES_ENUM);
                    E_DEST = true;
                    continue;
                }
                s.sAttributeName = "S";
                // For one-letter names a single 32-bit read compares the letter and '=' together,
                // so pos advances by 2.
                if (*(uint*)(s.p + s.pos) == 0x003D0053u)
                {
                    s.pos += 2;
                    if (E_S)
                        throw new XmlScanException(Error.ATTRIBUTE_REPEATED, s.sAttributeName, s.iLine);
                    ret.m_S = s.GetAttributeValue();
                    E_S = true;
                    continue;
                }
                s.sAttributeName = "T";
                if (*(uint*)(s.p + s.pos) == 0x003D0054u)
                {
                    s.pos += 2;
                    if (E_T)
                        throw new XmlScanException(Error.ATTRIBUTE_REPEATED, s.sAttributeName, s.iLine);
                    ret.m_T = s.GetAttributeValue();
                    E_T = true;
                    continue;
                }
                s.sAttributeName = "BASE";
                if ((s.p[s.pos + 1] == 'A') &&
                (((*(long*)(s.p + s.pos) - 0x0045005300410042L) | (long)(uint)(s.p[s.pos + 4] - '=')) == 0))
                {
                    s.pos += 5;
                    if (E_BASE)
                        throw new XmlScanException(Error.ATTRIBUTE_REPEATED, s.sAttributeName, s.iLine);
                    ret.m_BASE = s.GetAttributeValue();
                    E_BASE = true;
                    continue;
                }
                s.sAttributeName = "BLUEPRINT-VALUE";
                if ((s.p[s.pos + 1] == 'L') &&
                (((*(long*)(s.p + s.pos) - 0x00450055004C0042L) |
                (*(long*)(s.p + s.pos + 4) - 0x004E004900520050L) |
                (*(long*)(s.p + s.pos + 8) - 0x00410056002D0054L) |
                (*(long*)(s.p + s.pos + 12) - 0x003D00450055004CL)) == 0))
                {
                    // The name is 15 characters plus '=', hence the 16-character skip.
                    s.pos += 16;
                    if (E_BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.ATTRIBUTE_REPEATED, s.sAttributeName, s.iLine);
                    ret.m_BLUEPRINT_VALUE = s.GetAttributeValue();
                    E_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.sAttributeName = "INDEX";
                if ((s.p[s.pos + 1] == 'N') &&
                (((*(long*)(s.p + s.pos) - 0x00450044004E0049L) | (long)(*(uint*)(s.p + s.pos + 4) - 0x003D0058u)) == 0))
                {
                    s.pos += 6;
                    if (E_INDEX)
                        throw new XmlScanException(Error.ATTRIBUTE_REPEATED, s.sAttributeName, s.iLine);
                    ret.m_INDEX = s.GetAttributeValue();
                    E_INDEX = true;
                    continue;
                }
                // Only '>' or '/>' ends the attribute list; anything else is handed to
                // ScanUnknownAttribute.
                if ((s.p[s.pos] == '>') || ((s.p[s.pos] == '/') && (s.p[s.pos + 1] == '>')))
                    break;
                else
                    s.ScanUnknownAttribute();
            }
            s.sAttributeName = null;
            // DEST must have been seen; if not, XML_NO_TAG is raised with the type name and the
            // current line.
            if (!E_DEST)
                throw new XmlScanException(Error.XML_NO_TAG, "MODE-DECLARATION-GROUP-PROTOTYPETYPE-TREF", s.iLine);
            bScanEndTag = true;
            // A '>' means a body follows. Otherwise ScanOrThrowErrorTagEnd decides, and a false
            // result leaves m_Value null.
            if (s.p[s.pos] == '>')
                s.pos++;
            else
                bScanEndTag = s.ScanOrThrowErrorTagEnd();
            if (bScanEndTag)
            {
                // The body text is read in two parts, GetString then GetStringRest, and
                // concatenated into Value.
                string _0 = s.GetString();
                ret.m_Value = _0 + s.GetStringRest();
                s.WhiteSpace();
            }
            else
                s.WhiteSpace();
            return ret;
        }
    }
}
