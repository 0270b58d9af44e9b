/*
 * Reads and writes an element whose text content is a reference string, with a required DEST
 * attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes. The fields for the
 * optional attributes are inherited through ARRefBase, and DEST is stored as a
 * TRACEABLE__SUBTYPES_ENUM. That enum is converted to and from text through
 * AUTOSAR_R_Mappings.TRACEABLE__SUBTYPES_ENUM_UMap in both directions. FromXml first loops over
 * the attributes in any order, then requires DEST, then reads the text value. WriteXml writes the
 * attributes in a fixed order followed by the escaped value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_REFERENCE_DEFRELATED_TRACE_ITEM_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class ECUC_REFERENCE_DEFRELATED_TRACE_ITEM_REF : ARRefBase
    {
        /// <summary>
        /// Written and read through the same mapping table, so the enum's integer value doubles as
        /// the table index.
        /// </summary>
        protected TRACEABLE__SUBTYPES_ENUM m_DEST;
        public TRACEABLE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        protected String m_Value;
        public String Value { get { return m_Value; } set { m_Value = value; } }
        #region ToXml
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.NewLine();
        }
        #endregion
        internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Sums fixed allowances with eight characters per character of each non-null attribute
            // value; m_Value is not part of this reservation.
            Int32 iXmlLength = 5 + sTag.Length + 8 + 33
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 40 + 12;
            // Write to XmlStreamWriter
            sbXml.RequestMem((UInt32)iXmlLength);
            sbXml.Less().Write(sTag);
            // xsi:type is added only when sType differs from this class's own type name, so a
            // caller passing that exact name gets no xsi:type attribute.
            if (sType != "ECUC-REFERENCE-DEFRELATED-TRACE-ITEM-REF")
            {
                sbXml.Write(" xsi:type=\"ECUC-REFERENCE-DEFRELATED-TRACE-ITEM-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Only values below 18 are looked up in the mapping table; for 18 or above nothing
            // goes between the quotes, so the output is DEST="".
            if ((Int32)m_DEST < 18)
            {
                sbXml.WriteRaw(AUTOSAR_R_Mappings.TRACEABLE__SUBTYPES_ENUM_UMap[(Int32)m_DEST]);
            }
            sbXml.Write('"');
            sbXml.WriteAttrib("S", m_S);
            sbXml.WriteAttrib("T", m_T);
            sbXml.WriteAttrib("BASE", m_BASE);
            sbXml.WriteAttrib("BLUEPRINT-VALUE", m_BLUEPRINT_VALUE);
            sbXml.WriteAttrib("INDEX", m_INDEX);
            sbXml.Greater();
            // Write value
            if (m_Value != null)
            {
                // Escaping keeps markup characters in the reference text from breaking the XML.
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.Close(sTag);
        }
        #region FromXml
        /// <summary>
        /// Standalone entry point expecting RELATED-TRACE-ITEM-REF as root; the scanner is disposed
        /// afterwards and the end-tag flag is dropped.
        /// </summary>
        public static ECUC_REFERENCE_DEFRELATED_TRACE_ITEM_REF FromXml(String sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "RELATED-TRACE-ITEM-REF", false))
            {
                return FromXml(s, out Boolean bScanEndTag);
            }
        }
        internal static unsafe ECUC_REFERENCE_DEFRELATED_TRACE_ITEM_REF FromXml(XmlScanner s, out Boolean bScanEndTag)
        {
            ECUC_REFERENCE_DEFRELATED_TRACE_ITEM_REF o = new ECUC_REFERENCE_DEFRELATED_TRACE_ITEM_REF();
            // Each flag records that its attribute has been read, so a second occurrence throws
            // ATTRIB_DUPLICATE instead of silently overwriting.
            Boolean _bDEST = false;
            Boolean _bS = false;
            Boolean _bT = false;
            Boolean _bBASE = false;
            Boolean _bBLUEPRINT_VALUE = false;
            Boolean _bINDEX = false;
            // Attributes
            while (true)
            {
                s.SkipWhiteSpace();
                // 16 characters are the length of the longest test, BLUEPRINT-VALUE followed by
                // '=', so the packed reads below stay inside the requested range.
                s.RequestMem(16);
                // _LastAttributeName is set before each candidate test and reset to null once the
                // attribute list ends.
                s._LastAttributeName = "DEST";
                // Each test checks one character first, then compares packed characters against
                // fixed constants, including the '=' after the name. On a match, Pos skips the
                // name and '=' (5 characters for DEST) before the value is scanned.
                if (s.Char[s.Pos + 1] == 'E' && *(Int64*)&s.Char[s.Pos] == 23644254530502724L && s.Char[s.Pos + 4] == '=')
                {
                    s.Pos += 5;
                    if (_bDEST) throw new XmlScanException(Error.ATTRIB_DUPLICATE, "DEST", s.LineInfo);
                    // ScanEnum maps the attribute text back to an index in the same table WriteXml
                    // uses.
                    o.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.ScanEnum(AUTOSAR_R_Mappings.TRACEABLE__SUBTYPES_ENUM_UMap);
                    _bDEST = true;
                }
                else
                {
                    s._LastAttributeName = "S";
                    // One 32-bit read covers two characters: the single-letter name and the '='
                    // that must follow it.
                    if (*(Int32*)&s.Char[s.Pos] == 3997779)
                    {
                        s.Pos += 2;
                        if (_bS) throw new XmlScanException(Error.ATTRIB_DUPLICATE, "S", s.LineInfo);
                        o.m_S = s.ScanAttribValue();
                        _bS = true;
                    }
                    else
                    {
                        s._LastAttributeName = "T";
                        if (*(Int32*)&s.Char[s.Pos] == 3997780)
                        {
                            s.Pos += 2;
                            if (_bT) throw new XmlScanException(Error.ATTRIB_DUPLICATE, "T", s.LineInfo);
                            o.m_T = s.ScanAttribValue();
                            _bT = true;
                        }
                        else
                        {
                            s._LastAttributeName = "BASE";
                            if (s.Char[s.Pos + 1] == 'A' && *(Int64*)&s.Char[s.Pos] == 19422129879580738L && s.Char[s.Pos + 4] == '=')
                            {
                                s.Pos += 5;
                                if (_bBASE) throw new XmlScanException(Error.ATTRIB_DUPLICATE, "BASE", s.LineInfo);
                                o.m_BASE = s.ScanAttribValue();
                                _bBASE = true;
                            }
                            else
                            {
                                s._LastAttributeName = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover all 16 characters of the name and its
                                // '='.
                                if (s.Char[s.Pos + 1] == 'L' && *(Int64*)&s.Char[s.Pos] == 19422138470236226L && *(Int64*)&s.Char[s.Pos + 4] == 21955361721417808L && *(Int64*)&s.Char[s.Pos + 8] == 18296242856329300L && *(Int64*)&s.Char[s.Pos + 12] == 17170269937664076L)
                                {
                                    s.Pos += 16;
                                    if (_bBLUEPRINT_VALUE) throw new XmlScanException(Error.ATTRIB_DUPLICATE, "BLUEPRINT-VALUE", s.LineInfo);
                                    o.m_BLUEPRINT_VALUE = s.ScanAttribValue();
                                    _bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s._LastAttributeName = "INDEX";
                                    // INDEX and its '=' take six characters, checked by one 64-bit
                                    // and one 32-bit read.
                                    if (s.Char[s.Pos + 1] == 'N' && *(Int64*)&s.Char[s.Pos] == 19422065455923273L && *(Int32*)&s.Char[s.Pos + 4] == 3997784)
                                    {
                                        s.Pos += 6;
                                        if (_bINDEX) throw new XmlScanException(Error.ATTRIB_DUPLICATE, "INDEX", s.LineInfo);
                                        o.m_INDEX = s.ScanAttribValue();
                                        _bINDEX = true;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends the attribute list. Any other
                                        // unrecognised text is passed to IgnoreUnknownAttribute
                                        // rather than matched, and the loop continues.
                                        if (s.Char[s.Pos] == '>' || s.Char[s.Pos] == '/' && s.Char[s.Pos + 1] == '>')
                                            break;
                                        s.IgnoreUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s._LastAttributeName = null;
            // DEST is mandatory; its absence throws ELEMENT_MISSING carrying this element's type
            // name.
            if (!_bDEST)
                throw new XmlScanException(Error.ELEMENT_MISSING, "ECUC-REFERENCE-DEFRELATED-TRACE-ITEM-REF", s.LineInfo);
            // Check for short end tag
            bScanEndTag = true;
            // A '>' means text content follows. Otherwise ExpectShortEndTag decides, and a false
            // result skips content so m_Value stays null.
            if (s.Char[s.Pos] == '>')
            {
                s.Pos++;
            }
            else
            bScanEndTag = s.ExpectShortEndTag();
            // Scan content of element
            if (bScanEndTag)
            {
                // The value is built from ScanElementScopedValue followed by whatever
                // ScanElementValueEnd returns, concatenated in that order.
                String value = s.ScanElementScopedValue();
                o.m_Value = value + s.ScanElementValueEnd();
                s.SkipWhiteSpace();
            }
            else
            s.SkipWhiteSpace();
            return o;
        }
        #endregion
    }
}
