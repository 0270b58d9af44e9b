/*
 * Converts a LIN slave ECU reference element to and from XML. ToXml hands off to ToXmlInternal,
 * which writes the start tag, an always-present DEST attribute, any of S, T, BASE, BLUEPRINT-VALUE
 * and INDEX that are non-null, the escaped text and the closing tag. FromXml wraps the string in a
 * scanner and calls the scan method. That method reads the attributes in any order, rejects
 * repeats, requires DEST and then collects the element text into Value.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF : ARRefBase
    {
        /// <summary>
        /// The scan method fills this field from the DEST attribute and throws if that attribute is
        /// absent, so a parsed object always carries an explicit value.
        /// </summary>
        protected LIN_SLAVE__SUBTYPES_ENUM m_DEST;

        public LIN_SLAVE__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        /// <summary>
        /// Holds the element's text content; when it is null the writer emits an empty element body
        /// rather than omitting the element.
        /// </summary>
        protected String m_Value;
        public String Value
        {
            get => m_Value;
            set => m_Value = value;
        }

        /// <summary>
        /// sType is the type name the caller expects at this position; a mismatch makes the output
        /// carry an explicit xsi:type attribute.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, string sType)
        {
           ToXmlInternal(sbXml, sTag, sType);
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag, string sType)
        {
            // This is the buffer size reserved up front. For example, with sTag
            // "LIN-SLAVE-ECU-REF" (17 chars) and every optional field null, the sum is
            // 5+17+8+9+5+5+8+19+9+33+12 = 130.
            int iBlockLength = 5+sTag.Length+8 // <{sTag}
                + 9  //  xsi:type=""
                +5+(m_S!=null ? m_S.Length*8 : 0)
                +5+(m_T!=null ? m_T.Length*8 : 0)
                +8+(m_BASE!=null ? m_BASE.Length*8 : 0)
                +19+(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0)
                +9+(m_INDEX!=null ? m_INDEX.Length*8 : 0)
                 + 33 // <DEST
                +12  //  />
            ;
            sbXml.Reserve((uint)iBlockLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type name.
            if (sType != "LIN-SLAVE-CONFIGLIN-SLAVE-ECU-REF")
            {
                sbXml.Append(" xsi:type=\"LIN-SLAVE-CONFIGLIN-SLAVE-ECU-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The enum name is looked up only when the integer value is below 1; any other value
            // leaves the DEST attribute present but with empty quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendEnumValue(Enums.EnumsHelper.DEST_string[(int)m_DEST]);
            }
            sbXml.Append('"');
            if (m_S!=null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T!=null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE!=null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE!=null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX!=null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // Text content is escaped like the attribute values, so characters such as '<' in
            // Value do not break the markup.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>
        /// The using block disposes the scanner once parsing returns, and the end-tag flag from the
        /// scan method is discarded here.
        /// </summary>
        public static new LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF FromXml(String sXml)
        {
            using (XmlScanStream sbXml = new XmlScanStream(sXml, "LIN-SLAVE-ECU-REF", false))
            {
                return ScanLIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF_d(sbXml, out _);
            }
        }
        /// <summary>
        /// The scanner must be positioned just after the element name. bScanEndTag reports whether
        /// the element had a body whose text was read, as opposed to a self-closing tag.
        /// </summary>
        internal static LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF ScanLIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF_d(XmlScanStream s, out bool bScanEndTag)
        {
            var val = new LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF();

            // One flag per attribute lets a second occurrence of the same attribute be reported as
            // AttributeDouble instead of silently overwriting the first value.
            bool bDEST=false;
            bool bS=false;
            bool bT=false;
            bool bBASE=false;
            bool bBLUEPRINT_VALUE=false;
            bool bINDEX=false;

            for (; ; )
            {
                s.ScanWhiteSpaces();
                // 16 characters covers the longest key tested below, "BLUEPRINT-VALUE=", so each
                // Equal check can look ahead far enough.
                s.Reserve(16);
                // The name being tried is recorded before each test and cleared after the loop
                // ends.
                s.Last_Attribute_Tag = "DEST";
                if (s.Equal("DEST="))
                {
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.AttributeDouble, $"DEST", s.CurrentPosition);
                    }
                    val.m_DEST = (LIN_SLAVE__SUBTYPES_ENUM)s.ScanEnums(Enums.EnumsHelper.DEST_string);
                    bDEST = true;
                    continue;
                }
                s.Last_Attribute_Tag = "S";
                if (s.Equal("S="))
                {
                    if (bS)
                    {
                        throw new XmlScanException(Error.AttributeDouble, $"S", s.CurrentPosition);
                    }
                    val.m_S = s.ScanValueString();
                    bS = true;
                    continue;
                }
                s.Last_Attribute_Tag = "T";
                if (s.Equal("T="))
                {
                    if (bT)
                    {
                        throw new XmlScanException(Error.AttributeDouble, $"T", s.CurrentPosition);
                    }
                    val.m_T = s.ScanValueString();
                    bT = true;
                    continue;
                }
                s.Last_Attribute_Tag = "BASE";
                if (s.Equal("BASE="))
                {
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.AttributeDouble, $"BASE", s.CurrentPosition);
                    }
                    val.m_BASE = s.ScanValueString();
                    bBASE = true;
                    continue;
                }
                s.Last_Attribute_Tag = "BLUEPRINT-VALUE";
                if (s.Equal("BLUEPRINT-VALUE="))
                {
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.AttributeDouble, $"BLUEPRINT-VALUE", s.CurrentPosition);
                    }
                    val.m_BLUEPRINT_VALUE = s.ScanValueString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.Last_Attribute_Tag = "INDEX";
                if (s.Equal("INDEX="))
                {
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.AttributeDouble, $"INDEX", s.CurrentPosition);
                    }
                    val.m_INDEX = s.ScanValueString();
                    bINDEX = true;
                    continue;
                }
                // && binds tighter than ||, so this ends the loop on a bare '>' or on the
                // two-character "/>" sequence.
                if (s.Char == '>' || s.Char == '/' && s.NextChar == '>') break;
                // Anything that matches no known attribute and does not end the tag is skipped, so
                // unknown attributes are ignored rather than rejected.
                s.ScanNextValidWordAndSetPosition();
            }

            s.Last_Attribute_Tag = null;

            if (!bDEST)
            {
                throw new XmlScanException(Error.NoAttribute, "LIN-SLAVE-CONFIGLIN-SLAVE-ECU-REF", s.CurrentPosition);
            }

            bScanEndTag = true;
            // A plain '>' means a body follows; otherwise ScanTagEnd decides, and a false result
            // means the tag was self-closing, leaving Value null.
            if (s.Char == '>')
            {
                s.CharIncrement();
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }
            if (bScanEndTag)
            {
                String sText = s.GetText();
                // The text is built from two pieces, what GetText returns followed by what
                // GetTextUntilEndTag returns, joined into one string.
                val.m_Value = String.Concat(sText, s.GetTextUntilEndTag());
                s.ScanWhiteSpaces();
            }
            else
            {
                s.ScanWhiteSpaces();
            }

            return val;
        }
    }
}
