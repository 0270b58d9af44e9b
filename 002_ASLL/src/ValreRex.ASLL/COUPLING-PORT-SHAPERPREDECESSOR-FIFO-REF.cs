/*
 * Serializes one predecessor-FIFO reference element to XML and reads it back from XML.
 * ToXml_Element writes the DEST enum attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes when set, and the element text. The static FromXml opens a scanner on the string and
 * hands it to FromXml_COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF. That method loops over the
 * attributes by reading raw characters at the scanner cursor, fills a new object, rejects repeated
 * attributes, requires DEST, and then reads the text body.
 */
using ValreRex.Xml.Dialects.File_COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference to the predecessor FIFO of a coupling port shaper.
    /// </summary>
    public partial class COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF : ARRefBase
    {

        /// <summary>
        /// Starts at enum value 0, and ToXml_Element writes whatever it holds; parsing always
        /// overwrites it because a parsed element must carry DEST.
        /// </summary>
        protected COUPLING_PORT_FIFO__SUBTYPES_ENUM m_DEST = 0;

        /// <summary>
        /// Backs the Value property, which the new modifier declares in place of the base class's
        /// Value, so code that uses the base type does not see this field.
        /// </summary>
        protected String m_Value;

        /// <summary>
        /// Subtype of the referenced FIFO.
        /// </summary>
        public COUPLING_PORT_FIFO__SUBTYPES_ENUM DEST
        {
            get
            {
                return (m_DEST);
            }
            set
            {
                m_DEST = value;
            }
        }
        /// <summary>
        /// Text value of the reference.
        /// </summary>
        public new String Value
        {
            get
            {
                return (m_Value);
            }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// Append XML tag, attribute and value of the elements of the class
        /// COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF to the
        /// XmlStreamWriter sbXml.
        /// </summary>
        /// <param name="sbXml">
        ///   Output stream to append the XML.
        /// </param>
        /// <param name="sTag">
        ///   Tage name to prepend and to append to the element values.
        /// </param>
        /// 
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Writes the element without a line break and then adds one; code that embeds the
            // element inline can call ToXml_Element directly.
            ToXml_Element(sbXml, sTag, sType);
            sbXml.Append_CrLf();
            return;
        }
        internal void ToXml_Element(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Check if there is enough space in the output buffer.
            int iLen = 5 + sTag.Length + 8 + 18 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 40 + 12;
            sbXml.CheckSize(((UInt32)iLen));
            sbXml.Append_Ch('<');
            sbXml.Append_Str(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element type.
            if (sType != "COUPLING-PORT-SHAPERPREDECESSOR-FIFO-REF")
            {
                sbXml.Append_Str(" xsi:type=\"COUPLING-PORT-SHAPERPREDECESSOR-FIFO-REF\"");
            }
            // Append attribute: DEST
            sbXml.Append_Str(" DEST=\"");
            // The enum's integer value indexes the name table; for values of 1 or more nothing is
            // written between the quotes, so DEST appears as an empty attribute.
            if ((int)m_DEST < 1)
            {
                sbXml.Append_Chars(EnumNames.au_COUPLING_PORT_FIFO__SUBTYPES_ENUMNames[((int)m_DEST)]);
            }
            sbXml.Append_Ch('"');
            // Each optional attribute is written only when its string is non-null, and its text is
            // entity-encoded before it is appended.
            if (m_S != null)
            {
                sbXml.Append_Str(" S=\"");
                sbXml.Append_EncodedString(m_S);
                sbXml.Append_Ch('"');
            }
            if (m_T != null)
            {
                sbXml.Append_Str(" T=\"");
                sbXml.Append_EncodedString(m_T);
                sbXml.Append_Ch('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append_Str(" BASE=\"");
                sbXml.Append_EncodedString(m_BASE);
                sbXml.Append_Ch('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append_Str(" BLUEPRINT-VALUE=\"");
                sbXml.Append_EncodedString(m_BLUEPRINT_VALUE);
                sbXml.Append_Ch('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append_Str(" INDEX=\"");
                sbXml.Append_EncodedString(m_INDEX);
                sbXml.Append_Ch('"');
            }
            sbXml.Append_Ch('>');
            // A null Value gives an element with no text between the start and end tags.
            if (m_Value != null)
            {
                sbXml.Append_EncodedString(m_Value);
            }
            sbXml.Append_EndTag(sTag);
            return;
        }
        /// <summary>
        /// Create a class COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF object and set the
        /// member of the class by the values of the XML string.
        /// </summary>
        /// <param name="sXml">
        ///   XML string with an XML element COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF.
        /// </param>
        /// <returns>
        ///   Return an initialized COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF object.
        /// </returns>
        /// 
        public static new COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF FromXml(string sXml)
        {
            // The using block disposes the scanner once parsing returns or throws; the end-tag
            // flag from the inner parser is discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PREDECESSOR-FIFO-REF", false))
            {
                return FromXml_COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF(s, out _);
            }
        }
        /// <summary>
        /// Marked unsafe because it reads the scanner's buffer through pointers at offsets counted
        /// in characters from s.iPos. Each b_ flag records whether its attribute has already been
        /// seen, so a second occurrence throws DuplicateAttribute with the current line.
        /// </summary>
        internal new static unsafe COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF FromXml_COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF Res = new COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF();

            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;

            while (true)
            {
                s.SkipSpacesToLineFeed();
                // Guarantees at least 16 characters ahead of the cursor, the widest read below
                // (the BLUEPRINT-VALUE test reads up to offset 12 plus four characters), so the
                // wide reads stay in bounds.
                s.AssertLength(16);
                // sAttrNameScan holds the name of the attribute being tried and is cleared after
                // the loop.
                s.sAttrNameScan = "DEST";
                // A single-character test at offset 1 rejects most non-matches cheaply; the wide
                // test then XORs eight bytes and the next character with constants and ORs the
                // results, so zero means that every character matched.
                if (
                    *(UInt16*)(s.pXml + (s.iPos + 1)) == 'E' &&
                    ((*(UInt64*)(s.pXml + (s.iPos)) ^ 0x0054005300450044UL) |
                    (UInt64)(*(UInt16*)(s.pXml + (s.iPos + 4)) ^ '=')) == 0
                    )
                {
                    s.iPos += 5;
                    if (b_DEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.iLine);
                    }
                    Res.m_DEST = (COUPLING_PORT_FIFO__SUBTYPES_ENUM)s.eScanEnumQuoted(EnumNames.au_COUPLING_PORT_FIFO__SUBTYPES_ENUMNames);
                    b_DEST = true;
                    continue;
                }
                s.sAttrNameScan = "S";
                // One 32-bit read compares two characters at once: the letter in the low half and
                // '=' in the high half.
                if (*(UInt32*)(s.pXml + s.iPos) == 'S' + ('=' << 16))
                {
                    s.iPos += 2;
                    if (b_S)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.iLine);
                    }
                    Res.m_S = s.sScanString();
                    b_S = true;
                    continue;
                }
                s.sAttrNameScan = "T";
                if (*(UInt32*)(s.pXml + s.iPos) == 'T' + ('=' << 16))
                {
                    s.iPos += 2;
                    if (b_T)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.iLine);
                    }
                    Res.m_T = s.sScanString();
                    b_T = true;
                    continue;
                }
                s.sAttrNameScan = "BASE";
                if (
                    *(UInt16*)(s.pXml + (s.iPos + 1)) == 'A' &&
                    ((*(UInt64*)(s.pXml + (s.iPos)) ^ 0x0045005300410042UL) |
                    (UInt64)(*(UInt16*)(s.pXml + (s.iPos + 4)) ^ '=')) == 0
                    )
                {
                    s.iPos += 5;
                    if (b_BASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.iLine);
                    }
                    Res.m_BASE = s.sScanString();
                    b_BASE = true;
                    continue;
                }
                s.sAttrNameScan = "BLUEPRINT-VALUE";
                if (
                    *(UInt16*)(s.pXml + (s.iPos + 1)) == 'L' &&
                    ((*(UInt64*)(s.pXml + (s.iPos)) ^ 0x00450055004C0042UL) |
                    (*(UInt64*)(s.pXml + (s.iPos + 4)) ^ 0x004E004900520050UL) |
                    (*(UInt64*)(s.pXml + (s.iPos + 8)) ^ 0x00410056002D0054UL) |
                    (*(UInt64*)(s.pXml + (s.iPos + 12)) ^ 0x003D00450055004CUL)) == 0
                    )
                {
                    s.iPos += 16;
                    if (b_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.iLine);
                    }
                    Res.m_BLUEPRINT_VALUE = s.sScanString();
                    b_BLUEPRINT_VALUE = true;
                    continue;
                }
                // The INDEX name plus '=' spans six characters, so the tail is compared as a
                // 32-bit read at offset 4 and the cursor advances by 6.
                s.sAttrNameScan = "INDEX";
                if (
                    *(UInt16*)(s.pXml + (s.iPos + 1)) == 'N' &&
                    ((*(UInt64*)(s.pXml + (s.iPos)) ^ 0x00450044004E0049UL) |
                    (UInt64)(*(UInt32*)(s.pXml + (s.iPos + 4)) ^ 0x003D0058U)) == 0
                    )
                {
                    s.iPos += 6;
                    if (b_INDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.iLine);
                    }
                    Res.m_INDEX = s.sScanString();
                    b_INDEX = true;
                    continue;
                }
                // Attribute scanning ends at '>' or "/>"; any other text is passed to
                // UnexpectedAttr.
                if (
                    *(UInt16*)(s.pXml + s.iPos) == '>' ||
                    *(UInt16*)(s.pXml + s.iPos) == '/' && *(UInt16*)(s.pXml + s.iPos + 1) == '>'
                    )
                {
                    break;
                }
                s.UnexpectedAttr();
            }
            s.sAttrNameScan = null;
            // DEST is the only required attribute; the other five stay null when absent.
            if (b_DEST)
            {
                // Ok
            }
            else
            {
                throw new XmlScanException(Error.MissingAttribute, "COUPLING-PORT-SHAPERPREDECESSOR-FIFO-REF", s.iLine);
            }
            // A plain '>' means a body follows, so bScanEndTag stays true; otherwise
            // bScan_EmptyTagEnd handles the "/>" form and sets the flag. The flag is passed back
            // to the caller through the out parameter.
            bScanEndTag = true;
            if (*(UInt16*)(s.pXml + s.iPos) == '>')
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.bScan_EmptyTagEnd();
            }
            if (bScanEndTag)
            {
                // The text body is read in two scanner steps and joined into m_Value; an empty
                // element leaves m_Value null.
                String sTemp = s.sScan_StringValueStart();
                Res.m_Value = sTemp + s.sScan_StringValueEnd();
                s.SkipSpacesToLineFeed();
            }
            else
            {
                s.SkipSpacesToLineFeed();
            }
            return (Res);
        }
    } // End of class COUPLING_PORT_SHAPERPREDECESSOR_FIFO_REF
} // End of namespace ValreRex.ASLL
