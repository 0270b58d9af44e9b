/*
 * Writes and reads one XML reference element whose text is a string and whose attributes are a
 * required DEST enum plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings. ToXml reserves
 * an estimated buffer size, then writes the start tag, the attributes, the text and the end tag.
 * FromXml wraps a string in a scanner and passes it to the internal parser. The parser loops over
 * attributes by comparing raw buffer words, rejects repeated attributes, requires DEST, and then
 * reads the element text. Both directions map DEST through the same table,
 * c.IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM_STR.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF;
#pragma warning disable CS1591

using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF : ARRefBase
    {
        public IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Backs DEST; the parser throws AttributeMissing when the attribute is absent, so every
        /// parsed object has it set.
        /// </summary>
        protected IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; when null, nothing is written between the start and end tags.
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// Writes the element and then CRLF; the assertion only runs in debug builds, so release
        /// builds still write when BLUEPRINT-VALUE is null.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            System.Diagnostics.Debug.Assert(m_BLUEPRINT_VALUE != null);
            _ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper estimate reserved before writing, with 8 units per string character. Example:
            // tag length 10 and S length 3, the rest null, gives 15+32+29+5+8+19+9+45+12 = 174.
            int iSize = 5 + sTag.Length                                      // '<' + TAG
                       + 8 + 24                                                       // ' DEST="VALUE"'
                       + 5 + ((m_S != null) ? m_S.Length * 8 : 0)                // ' S=".."'
                       + 5 + ((m_T != null) ? m_T.Length * 8 : 0)                // ' T=".."'
                       + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0)                // ' BASE=".."'
                       + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) // ' BLUEPRINT-VALUE="VALUE"'
                       + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0)                // ' INDEX="VALUE"'
                       + 45                                                 // '</' + TAG + '>'
                       + 12;
            sbXml.EnsureCapacity((uint)iSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the caller expects another type name, so a reader of the
            // base type can still identify this one.
            if (sType != "PORT-DEFINED-ARGUMENT-BLUEPRINTVALUE-TYPE-REF")
            {
                sbXml.Append(" xsi:type=\"PORT-DEFINED-ARGUMENT-BLUEPRINTVALUE-TYPE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                // The enum's integer value indexes the same string table that GetEnum uses when
                // parsing.
                sbXml.Append(c.IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM_STR[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Optional attributes are written only when non-null and in a fixed order; the parser
            // accepts them in any order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendStr(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendStr(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendStr(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendStr(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendStr(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if(m_Value != null)
            {
                sbXml.AppendStr(m_Value);
            }
            // Closes the element using the same tag name that opened it.
            sbXml.AppendTagWithEndTag(sTag);
        }

        /// <summary>
        /// Entry point for a whole XML string; the end-tag flag from the parser is discarded.
        /// </summary>
        public static PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF FromXml(string sXml)
        {
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "VALUE-TYPE-REF", false)) { bool b; return PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF_fromXml(xmlScanner, out b); }
        }

        /// <summary>
        /// Reads attributes from the scanner's current position, then the text, leaving the scanner
        /// after trailing whitespace; bScanEndTag reports whether text was read.
        /// </summary>
        internal static unsafe PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF_fromXml(XmlScanner s, out bool bScanEndTag)
        {
            PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF obj = new PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF();
            // One flag per attribute detects duplicates and, for DEST, absence.
            bool m_DEST_read = false;
            bool m_S_read = false;
            bool m_T_read = false;
            bool m_BASE_read = false;
            bool m_BLUEPRINT_VALUE_read = false;
            bool m_INDEX_read = false;
            // Leaves only through the break on '>' or "/>", or through an exception.
            while (true)
            {
                s.ScanSpace();
                // Makes sure enough input is buffered for the widest comparison below, which reads
                // 16 code units ahead.
                s.EnsureCapacity(16);
                // Names the attribute being tried; it is cleared once the loop ends.
                s.AttributeName = "DEST";
                // A cheap single-unit check runs first; then XOR differences are ORed so that one
                // zero test confirms both the name and the following '='.
                if (s.Buffer.AsUInt16[s.indexCurr + 1] == 'E' && (((s.Buffer.AsUInt64[s.indexCurr] ^ 0x0054005300450044UL) | (ulong)(s.Buffer.AsUInt16[s.indexCurr + 4] - '=')) == 0L))
                { // m_DEST
                    // Skips the four-letter name and '=' so the value reader starts at the quote.
                    s.indexCurr += 5;
                    if (m_DEST_read)
                    {
                        // A repeated attribute is an error rather than overwriting the first
                        // value.
                        throw new XmlScanException(Error.AttributeAlreadyRead, "DEST", s.iLine);
                    }
                    else
                    {
                        obj.m_DEST = (IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM)s.GetEnum(c.IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM_STR);
                        m_DEST_read = true;
                    }
                }
                else
                {
                    s.AttributeName = "S";
                    // S and T are one letter long, so one 32-bit read holds the letter and '=' as
                    // two code units.
                    if ((s.Buffer.AsUInt32[s.indexCurr]) == (uint)'S' + ((uint)'=' << 16))
                    { // m_S
                        s.indexCurr += 2;
                        if (m_S_read)
                        {
                            throw new XmlScanException(Error.AttributeAlreadyRead, "S", s.iLine);
                        }
                        else
                        {
                            obj.m_S = s.GetAttributeString();
                            m_S_read = true;
                        }
                    }
                    else
                    {
                        s.AttributeName = "T";
                        if ((s.Buffer.AsUInt32[s.indexCurr]) == (uint)'T' + ((uint)'=' << 16))
                        { // m_T
                            s.indexCurr += 2;
                            if (m_T_read)
                            {
                                throw new XmlScanException(Error.AttributeAlreadyRead, "T", s.iLine);
                            }
                            else
                            {
                                obj.m_T = s.GetAttributeString();
                                m_T_read = true;
                            }
                        }
                        else
                        {
                            s.AttributeName = "BASE";
                            // Same pattern as DEST; the skip of 5 covers "BASE=".
                            if (s.Buffer.AsUInt16[s.indexCurr + 1] == 'A' && (((s.Buffer.AsUInt64[s.indexCurr] ^ 0x0045005300410042UL) | (ulong)(s.Buffer.AsUInt16[s.indexCurr + 4] - '=')) == 0L))
                            { // m_BASE
                                s.indexCurr += 5;
                                if (m_BASE_read)
                                {
                                    throw new XmlScanException(Error.AttributeAlreadyRead, "BASE", s.iLine);
                                }
                                else
                                {
                                    obj.m_BASE = s.GetAttributeString();
                                    m_BASE_read = true;
                                }
                            }
                            else
                            {
                                s.AttributeName = "BLUEPRINT-VALUE";
                                // Four 64-bit words cover the 15-character name plus '=', so the
                                // skip is 16.
                                if (s.Buffer.AsUInt16[s.indexCurr + 1] == 'L' && (((s.Buffer.AsUInt64[s.indexCurr] ^ 0x00450055004C0042UL) | (s.Buffer.AsUInt64[s.indexCurr + 4] ^ 0x004E004900520050UL) | (s.Buffer.AsUInt64[s.indexCurr + 8] ^ 0x00410056002D0054UL) | (s.Buffer.AsUInt64[s.indexCurr + 12] ^ 0x003D00450055004CUL)) == 0L))
                                { // m_BLUEPRINT_VALUE
                                    s.indexCurr += 16;
                                    if (m_BLUEPRINT_VALUE_read)
                                    {
                                        throw new XmlScanException(Error.AttributeAlreadyRead, "BLUEPRINT-VALUE", s.iLine);
                                    }
                                    else
                                    {
                                        obj.m_BLUEPRINT_VALUE = s.GetAttributeString();
                                        m_BLUEPRINT_VALUE_read = true;
                                    }
                                }
                                else
                                {
                                    s.AttributeName = "INDEX";
                                    // Five letters plus '=' take one 64-bit word and one 32-bit
                                    // word; the skip is 6.
                                    if (s.Buffer.AsUInt16[s.indexCurr + 1] == 'N' && ((s.Buffer.AsUInt64[s.indexCurr] ^ 0x00450044004E0049UL) | (ulong)(s.Buffer.AsUInt32[s.indexCurr + 4] - 0x003D0058)) == 0L)
                                    { // m_INDEX
                                        s.indexCurr += 6;
                                        if (m_INDEX_read)
                                        {
                                            throw new XmlScanException(Error.AttributeAlreadyRead, "INDEX", s.iLine);
                                        }
                                        else
                                        {
                                            obj.m_INDEX = s.GetAttributeString();
                                            m_INDEX_read = true;
                                        }
                                    }
                                    else
                                    {
                                        // Stops at the end of the start tag, either '>' or "/>";
                                        // any other unrecognised input goes to _ScanForAppend.
                                        if (s.Buffer.AsUInt16[s.indexCurr] == '>' || (s.Buffer.AsUInt16[s.indexCurr + 1] == '>' && s.Buffer.AsUInt16[s.indexCurr] == '/'))
                                        {
                                            break;
                                        }
                                        else s._ScanForAppend();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.AttributeName = null;
            // DEST is the only required attribute; the exception names the element, not the
            // attribute.
            if (!m_DEST_read)
            {
                throw new XmlScanException(Error.AttributeMissing, "PORT-DEFINED-ARGUMENT-BLUEPRINTVALUE-TYPE-REF", s.iLine);
            }
            // A plain '>' means text follows. Otherwise ScanXmlTagClose decides whether there is
            // text to read.
            bScanEndTag = true;
            if (s.Buffer.AsUInt16[s.indexCurr] == '>')
            {
                ++s.indexCurr;
            }
            else
            {
                bScanEndTag = s.ScanXmlTagClose();
            }
            if (bScanEndTag)
            {
                // The text is the inline part plus whatever _ReadDataAndScanXmlTagClose reads up
                // to the close tag.
                string v = s.GetInlineData();
                obj.m_Value = v + s._ReadDataAndScanXmlTagClose();
                s.ScanSpace();
            }
            else
            {
                s.ScanSpace();
            }
            // Attributes that were not found stay null and DEST keeps its parsed value.
            return obj;
        }
    }
}
