/*
 * Maps one reference element between XML text and an object: the element is tagged
 * EXTERNAL-REPLACEMENT-REF when parsed from a string, and the object holds a DEST enum, the
 * element's text, and the S, T, BASE, BLUEPRINT-VALUE and INDEX attributes kept in the base class.
 * ToXml writes the start tag with its attributes, then the text, then the end tag, through the
 * shared stream writer. FromXml either builds its own scanner over a string or continues on a
 * scanner that is already positioned after the element name. Parsing reads attributes in any order
 * until the start tag ends, then reads the text up to the end tag, and reports through bScanEndTag
 * whether the element had a body. Both public entry points call VToolbox.INSTANCE.require() before
 * doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF;
using System.Runtime.CompilerServices;
using System.Text;
using ValreRex.Xml.Helper;
using StringBuilder = ValreRex.Xml.Helper.XmlStreamWriter;

namespace ValreRex.ASLL
{
    public class NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Required on parse: FromXml throws when the DEST attribute is absent. When writing, the
        /// name is looked up only for integer values 0 to 5; any other value writes DEST with an
        /// empty value.
        /// </summary>
        protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        // <EXTERNAL-REPLACEMENT-REF>
        protected string m_Value;

        public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// The element's text content, which stays null when the parsed element is empty; a null
        /// value writes no text between the tags.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Checks the toolbox, writes the element, then ends the line with CR LF; ToXmlInternal on
        /// its own leaves the line open.
        /// </summary>
        public override void ToXml(StringBuilder sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(StringBuilder sbXml, string sTag, string sType)
        {
            // Pre-sizes the writer with a fixed amount for the tag and each attribute name, plus 8
            // per character of every attribute that is set. For example, tag "X" with only S =
            // "ab" set gives 5+1+8+24+5+16+5+8+19+9+51+12 = 163.
            int iReserve = 5 + sTag.Length
                + 8 + 24
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 51
                + 12;
            sbXml.Reserve((uint)iReserve);

            // 1:AsAttribute:DEST@EXTERNAL-REPLACEMENT-REF
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "NONQUEUED-RECEIVER-COM-SPECEXTERNAL-REPLACEMENT-REF")
            {
                sbXml.Append(" xsi:type=\"NONQUEUED-RECEIVER-COM-SPECEXTERNAL-REPLACEMENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The bound keeps the lookup within indices 0 to 5 of the enum's name table; an
            // out-of-range value still writes DEST="".
            if ((int)m_DEST < 6)
            {
                sbXml.Append(AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM_Methods.XmlScannerEnumTable[(int)m_DEST]);
            }
            sbXml.Append('\"');

            // Optional attributes are written only when non-null, always in this order and with
            // escaped text; an empty string still produces the attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }

            // 2:Value
            sbXml.Append('>');
            // A null value leaves the element with no text before EndElement closes it.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            sbXml.EndElement(sTag);
        }

        /// <summary>
        /// Parses a standalone string; the scanner is disposed before returning, and the end-tag
        /// flag is discarded.
        /// </summary>
        public static NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "EXTERNAL-REPLACEMENT-REF", false))
            { return FromXml(s, out _); }
        }

        internal static NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF obj = new NONQUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            // Reads one attribute per pass, in any order, until the start tag ends with '>' or
            // '/>'. Each match skips the name plus one more character before reading the value,
            // for example 5 for DEST and 16 for BLUEPRINT-VALUE. The flags reject a second
            // occurrence of the same attribute, and names not listed here are passed over by
            // TagSkip.
            while (true)
            {
                s.ScanWhiteSpaceToOrSkipTillEndOfData();
                s.ReserveToken(16);
                if (s.TagIsNameProperty("DEST"))
                {
                    s.Skip(5);
                    // attribute
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.PosLineColumn);
                    }
                    else
                    {
                        obj.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanAttributeValue(AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM_Methods.XmlScannerEnumTable);
                        bDEST = true;
                    }
                }
                else if (s.TagIsNameProperty("S"))
                {
                    s.Skip(2);
                    // attribute
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.PosLineColumn);
                    }
                    else
                    {
                        obj.m_S = s.ScanStringValue();
                        bS = true;
                    }
                }
                else if (s.TagIsNameProperty("T"))
                {
                    s.Skip(2);
                    // attribute
                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.PosLineColumn);
                    }
                    else
                    {
                        obj.m_T = s.ScanStringValue();
                        bT = true;
                    }
                }
                else if (s.TagIsNameProperty("BASE"))
                {
                    s.Skip(5);
                    // attribute
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.PosLineColumn);
                    }
                    else
                    {
                        obj.m_BASE = s.ScanStringValue();
                        bBASE = true;
                    }
                }
                else if (s.TagIsNameProperty("BLUEPRINT-VALUE"))
                {
                    s.Skip(16);
                    // attribute
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.PosLineColumn);
                    }
                    else
                    {
                        obj.m_BLUEPRINT_VALUE = s.ScanStringValue();
                        bBLUEPRINT_VALUE = true;
                    }
                }
                else if (s.TagIsNameProperty("INDEX"))
                {
                    s.Skip(6);
                    // attribute
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.PosLineColumn);
                    }
                    else
                    {
                        obj.m_INDEX = s.ScanStringValue();
                        bINDEX = true;
                    }
                }
                else if (s.TagIsStartTagEnd() || s.TagIsEmptyTagEnd())
                {
                    break;
                }
                else
                {
                    s.TagSkip();
                }
            }
            s.m_NextTagPos = null; // forget expected next property name

            // DEST is the only mandatory attribute; the error reports the class's type name rather
            // than the attribute name.
            if (!bDEST)
            {
                throw new XmlScanException(Error.MandatoryAttributeMissing, "NONQUEUED-RECEIVER-COM-SPECEXTERNAL-REPLACEMENT-REF", s.PosLineColumn);
            }

            // A start tag means text and an end tag follow. For '/>', TagChangeFromStartToEmpty
            // decides, and a false result leaves m_Value null.
            bScanEndTag = true;
            if (s.TagIsStartTagEnd())
            {
                s.Skip();
            }
            else
            {
                bScanEndTag = s.TagChangeFromStartToEmpty();
            }
            if (bScanEndTag)
            {
                string sTemp = s.Scan_char_data();
                // The stored text is the character data followed by whatever ScanEndTag returns.
                obj.m_Value = sTemp + s.ScanEndTag();
                s.ScanWhiteSpaceToOrSkipTillEndOfData();
            }
            else
            {
                s.ScanWhiteSpaceToOrSkipTillEndOfData();
            }

            return obj;
        }
    }
}
