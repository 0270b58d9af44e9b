/*
 * Reads and writes one XML element whose required DEST attribute holds an enum value, whose
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes hold strings, and whose text content
 * becomes Value. ToXml wraps ToXml_Int, which estimates the output size and then writes the start
 * tag, the attributes, the escaped text and the end tag. FromXml opens a scanner over a string and
 * passes it to FromXml_Int. FromXml_Int reads attributes in any order, rejects duplicates and a
 * missing DEST, and then reads the content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File___CLIENT_SERVER_APPLICATION_ERROR_MAPPING_FIRST_APPLICATION_ERROR_REF;
using static ValreRex.Xml.Dialects.File___CLIENT_SERVER_APPLICATION_ERROR_MAPPING_FIRST_APPLICATION_ERROR_REF.LabelTables;

using System;
using System.Text;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.EnumStrings;

namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_APPLICATION_ERROR_MAPPINGFIRST_APPLICATION_ERROR_REF : ARRefBase
    {
        /// <summary>
        /// Enum value for the DEST attribute. FromXml_Int throws when DEST is absent, so every
        /// parsed instance has it set.
        /// </summary>
        protected APPLICATION_ERROR__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. It stays null when the scanner reports no content to read, and
        /// ToXml_Int then writes nothing between the tags.
        /// </summary>
        protected String m_Value;

        public APPLICATION_ERROR__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public String Value { get { return m_Value; } set { m_Value = value; } }


        /// <summary>
        /// Public write entry point: it runs Guard.Check, writes the element through ToXml_Int and
        /// ends the output with CR LF. ToXml_Int on its own writes no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            Guard.Check();

            ToXml_Int(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// sTag is the element name written in both tags. sType is the type the caller expects, and
        /// the xsi:type attribute is added only when it differs from this class's type name.
        /// </summary>
        internal void ToXml_Int(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Size estimate passed to VerifyLen. Several fixed terms equal the literal attribute
            // text plus its closing quote: 5 for ` S="`, 8 for ` BASE="`, 19 for `
            // BLUEPRINT-VALUE="` and 9 for ` INDEX="`. The 66 equals the length of the type name.
            // Each non-null string adds eight per character, so a 10-character BASE adds 8 + 80 =
            // 88.
            Int32 iLen =
            5 +
            sTag.Length +
            8 +
            17 + 5 +
            (m_S == null ? 0 : m_S.Length * 8) +
            5 +
            (m_T == null ? 0 : m_T.Length * 8) +
            8 +
            (m_BASE == null ? 0 : m_BASE.Length * 8) +
            19 +
            (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) +
            9 +
            (m_INDEX == null ? 0 : m_INDEX.Length * 8) +
            66 +
            12;

            sbXml.VerifyLen((UInt32)(iLen));

            sbXml.Append('<');
            sbXml.Append(sTag);
            // C# string != compares contents. A caller passing this exact type name therefore gets
            // no xsi:type attribute, and any other sType, including null, gets one.
            if (sType != "CLIENT-SERVER-APPLICATION-ERROR-MAPPINGFIRST-APPLICATION-ERROR-REF") sbXml.Append(" xsi:type=\"CLIENT-SERVER-APPLICATION-ERROR-MAPPINGFIRST-APPLICATION-ERROR-REF\"");

            sbXml.Append(" DEST=\"");
            if ((Int32)m_DEST < 1)
                sbXml.AppendEnum(APPLICATION_ERROR__SUBTYPES_STRINGS[(int)m_DEST]);
            sbXml.Append('"');


            // Optional attributes are written only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX. Their values go through AppendEscaped.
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

            // The start tag is closed with '>' and an explicit end tag follows even when Value is
            // null, so an empty element is written as an open/close pair, never as '/>'.
            sbXml.Append('>');

            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);

            sbXml.AppendEndTag(sTag);
        }


        /// <summary>
        /// Parses a standalone string. The using block disposes the scanner, and the end-tag flag
        /// returned by FromXml_Int is discarded.
        /// </summary>
        public static CLIENT_SERVER_APPLICATION_ERROR_MAPPINGFIRST_APPLICATION_ERROR_REF FromXml(String sXml)
        {
            Guard.Check();

            using (XmlScan xs = new XmlScan(sXml, "FIRST-APPLICATION-ERROR-REF", false))
            {
                Boolean bx;
                return FromXml_Int(xs, out bx);
            }
        }

        /// <summary>
        /// Starts at the attributes of the start tag and loops until it reaches '&gt;' or '/&gt;',
        /// filling a new instance. It then reads the content. bScanEndTag reports whether content
        /// was scanned.
        /// </summary>
        internal unsafe static CLIENT_SERVER_APPLICATION_ERROR_MAPPINGFIRST_APPLICATION_ERROR_REF FromXml_Int(XmlScan s, out Boolean bScanEndTag)
        {
            CLIENT_SERVER_APPLICATION_ERROR_MAPPINGFIRST_APPLICATION_ERROR_REF clx = new CLIENT_SERVER_APPLICATION_ERROR_MAPPINGFIRST_APPLICATION_ERROR_REF();

            // One flag per attribute, so a second occurrence throws ATTRDUP naming the attribute
            // instead of overwriting the first value.
            Boolean
            bDEST = false;

            Boolean
            bS = false;
            Boolean
            bT = false;
            Boolean
            bBASE = false;
            Boolean
            bBLUEPRINT_VALUE = false;
            Boolean
            bINDEX = false;
            while (true)
            {
                s.SkipSpaces();
                // Requests 16 bytes of lookahead before the pointer reads in the branches below.
                s.EnsureBytes(16);
                s.ScanInfo = "DEST";
                // Each branch tests a single byte first, and && short-circuiting means the wider
                // packed comparisons run only when it matches. On a match, Pos advances past the
                // name and '=', which is 5 bytes here.
                if ((s.Pend[s.Pos + 1] == (Byte)'E') && (*(Int64*)(s.Pend + s.Pos) == 0x0054005300450044) && (s.Pend[s.Pos + 4] == (Byte)'='))
                {
                    s.Pos += 5;
                    if (bDEST) throw new XmlScanException(Error.ATTRDUP, "DEST", s.Base);
                    // GetEnum matches the value against the shared string table, and the resulting
                    // number is cast to the enum.
                    clx.m_DEST = (APPLICATION_ERROR__SUBTYPES_ENUM)s.GetEnum(APPLICATION_ERROR__SUBTYPES_STRINGS);
                    bDEST = true;
                }
                else if ((s.Pend[s.Pos + 0] == (Byte)'S') && (s.Pend[s.Pos + 1] == (Byte)'='))
                {
                    s.Pos += 2;
                    s.ScanInfo = "S";
                    if (bS) throw new XmlScanException(Error.ATTRDUP, "S", s.Base);
                    clx.m_S = s.GetString();
                    bS = true;
                }
                else if ((s.Pend[s.Pos + 0] == (Byte)'T') && (s.Pend[s.Pos + 1] == (Byte)'='))
                {
                    s.Pos += 2;
                    s.ScanInfo = "T";
                    if (bT) throw new XmlScanException(Error.ATTRDUP, "T", s.Base);
                    clx.m_T = s.GetString();
                    bT = true;
                }
                else if ((s.Pend[s.Pos + 1] == (Byte)'A') && (*(Int64*)(s.Pend + s.Pos) == 0x0045005300410042) && (s.Pend[s.Pos + 4] == (Byte)'='))
                {
                    s.Pos += 5;
                    s.ScanInfo = "BASE";
                    if (bBASE) throw new XmlScanException(Error.ATTRDUP, "BASE", s.Base);
                    clx.m_BASE = s.GetString();
                    bBASE = true;
                }
                else if ((s.Pend[s.Pos + 1] == (Byte)'L') && (*(Int64*)(s.Pend + s.Pos) == 0x00450055004C0042) && (*(Int64*)(s.Pend + s.Pos + 4) == 0x004E004900520050) && (*(Int64*)(s.Pend + s.Pos + 8) == 0x00410056002D0054) && (*(Int64*)(s.Pend + s.Pos + 12) == 0x003D00450055004C))
                {
                    s.Pos += 16;
                    s.ScanInfo = "BLUEPRINT-VALUE";
                    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.ATTRDUP, "BLUEPRINT-VALUE", s.Base);
                    clx.m_BLUEPRINT_VALUE = s.GetString();
                    bBLUEPRINT_VALUE = true;
                }
                else if ((s.Pend[s.Pos + 1] == (Byte)'N') && (*(Int64*)(s.Pend + s.Pos) == 0x00450044004E0049) && (*(UInt32*)(s.Pend + s.Pos + 4) == 0x003D0058))
                {
                    s.Pos += 6;
                    s.ScanInfo = "INDEX";
                    if (bINDEX) throw new XmlScanException(Error.ATTRDUP, "INDEX", s.Base);
                    clx.m_INDEX = s.GetString();
                    bINDEX = true;
                }
                else
                {
                    s.ScanInfo = "INDEX";
                    if ((s.Pend[s.Pos + 0] == (Byte)'>') || ((s.Pend[s.Pos + 0] == (Byte)'/') && (s.Pend[s.Pos + 1] == (Byte)'>')))
                        break;

                    s.SkipAtts();
                }
            }
            s.ScanInfo = null;

            // DEST is the only required attribute; the others may be absent and stay null.
            if (!bDEST) throw new XmlScanException(Error.MISATT, "CLIENT-SERVER-APPLICATION-ERROR-MAPPINGFIRST-APPLICATION-ERROR-REF", s.Base);

            // A plain '>' means content follows, so the flag stays true and Pos steps past it.
            // Otherwise ScanTagEnd decides, and its result controls whether content is read.
            bScanEndTag = true;
            if (s.Pend[s.Pos + 0] == (Byte)'>')
                s.Pos++;
            else
                bScanEndTag = s.ScanTagEnd();

            if (bScanEndTag)
            {
                // Value is the pending part joined to the remaining content. When no content is
                // scanned, Value stays null.
                String sPart = s.ConsumePart();

                clx.m_Value = sPart + s.ConsumeContent();

                s.SkipSpaces();

            }
            else
                s.SkipSpaces();

            return clx;
        }
    }
}
