/*
 * Maps one TARGET-FIELD-REF reference element to and from XML. Writing emits a DEST attribute and
 * any of the S, T, BASE, BLUEPRINT-VALUE and INDEX attributes that are set, then the encoded Value
 * text and a closing tag. Reading walks the attribute list with fixed-width character compares
 * over the scanner's buffer, rejects repeated attributes, and requires DEST. It then reads text
 * content when the start tag ended with '>'. DEST is written and read through the same
 * FieldSubtypes name table, so the enum's integer value is its index in that table.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// class SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF | XSD class type: [header]
    /// </summary>
    public partial class SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF : ARRefBase
    {
        /// <summary>
        /// DEST | XSD simple json type: FIELD--SUBTYPES-ENUM
        /// </summary>
        protected FIELD__SUBTYPES_ENUM m_DEST;
        public FIELD__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// Value | simple XSD type | as XML attribute: Value="xyz"
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Checks the license, writes the element, then ends the line with CRLF; ToXml2 does
        /// neither, so it can be called directly with the same writer.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseGuard.Current.Verify();
            ToXml2(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room before writing: a fixed count for the tag characters and attribute
            // names, plus 8 output chars per input char for each set string attribute. For sTag
            // "TARGET-FIELD-REF" (16 chars) the base is 5+16+118 = 139, and an S of "ab" adds 16.
            int nLength = 5 /* '<'+' '+'>'+'<'+'/' */ + sTag.Length
                + 8 + 5 + 5 + 5 + 8 + 19 + 9 + 47 + 12;
            if (m_S != null) nLength += m_S.Length * 8;
            if (m_T != null) nLength += m_T.Length * 8;
            if (m_BASE != null) nLength += m_BASE.Length * 8;
            if (m_BLUEPRINT_VALUE != null) nLength += m_BLUEPRINT_VALUE.Length * 8;
            if (m_INDEX != null) nLength += m_INDEX.Length * 8;
            sbXml.CheckCapacityExact((uint)nLength);
            sbXml.Write('<'); sbXml.Write(sTag);
            
            // xsi:type is written only when the caller's expected type differs from this class's
            // type name.
            if (sType != "SERVICE-INTERFACE-FIELD-MAPPINGTARGET-FIELD-REF")
            {   sbXml.Write(" xsi:type=\"SERVICE-INTERFACE-FIELD-MAPPINGTARGET-FIELD-REF\"");   }
            sbXml.Write(" DEST=\"");
            // The enum's integer value indexes the FieldSubtypes name table; for values of 1 or
            // more nothing is written, leaving DEST="".
            if ((int)m_DEST < 1) sbXml.WriteRaw(EnumNames.Values.FieldSubtypes[(int)m_DEST]);
            sbXml.Write('"');
            // Each optional attribute is written only when non-null, with its value encoded by
            // WriteStringEncoded.
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteStringEncoded(m_S); sbXml.Write('"'); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteStringEncoded(m_T); sbXml.Write('"'); }
            if (m_BASE != null) { sbXml.Write(" BASE=\""); sbXml.WriteStringEncoded(m_BASE); sbXml.Write('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteStringEncoded(m_BLUEPRINT_VALUE); sbXml.Write('"'); }
            if (m_INDEX != null) { sbXml.Write(" INDEX=\""); sbXml.WriteStringEncoded(m_INDEX); sbXml.Write('"'); }
            sbXml.Write('>');
            
            // A null Value gives an element with no text between the tags.
            if (m_Value != null)
            {   sbXml.WriteStringEncoded(m_Value);   }
            
            sbXml.CloseTag(sTag);
        }

        /// <summary>
        /// class SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF from XML
        /// </summary>
        /// <param name="sXml">XML string</param>
        /// <returns>class SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF</returns>
        /// <throws>XmlScanException with Position and Line number</throws>
        public static SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF FromXml(string sXml)
        {
            LicenseGuard.Current.Verify();
            // Scans with the element name "TARGET-FIELD-REF"; the end-tag flag from FromXml2 is
            // not used here.
            using (XmlScanner xs = new XmlScanner(sXml, "TARGET-FIELD-REF", false))
            {
                return FromXml2(xs, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// class SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF from scanner
        /// </summary>
        /// <param name="s">internal XmlScanner class</param>
        /// <returns>class SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF</returns>
        /// <throws>XmlScanException with Position and Line number</throws>
        internal static SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF FromXml2(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF c = new SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF();
                // One flag per attribute, so a second occurrence of the same attribute throws
                // ASLS_DUPLICATE_ATT.
                bool
                    bDEST = false,
                    bS = false,
                    bT = false,
                    bBASE = false,
                    bBLUEPRINT_VALUE = false,
                    bINDEX = false;
                for (; ; )
                {
                    // Each pass skips whitespace and tries every known attribute name at the
                    // current position; a match advances nIndex past "NAME=", reads the value and
                    // restarts the loop.
                    s.WhiteSpace();
                    // The longest probe, for BLUEPRINT-VALUE=, reads 16 chars starting at nIndex.
                    s.CheckCapacityExact(16);
                    // sXmlAtt holds the name of the attribute being tried and is reset to null
                    // after the loop.
                    s.sXmlAtt = "DEST";
                    // A one-char check on the second character runs before the 64-bit compare. The
                    // XOR of four UTF-16 chars against a constant is OR'ed with the fifth char's
                    // XOR against '=', so the whole test is zero only when all five match.
                    if (s.Ptr[s.nIndex + 1] == 'E' && (*(long*)(s.Ptr + s.nIndex) ^ 23644254530502724L | (long)(s.Ptr[s.nIndex + 4] ^ '=')) == 0L)
                    {   s.nIndex += 2 + 3; // 'DEST='
                        if (bDEST)
                        {   throw new XmlScanException(Error.ASLS_DUPLICATE_ATT, "DEST", s.sXml);   }
                        // MatchStringEx gives the position of the value in the FieldSubtypes
                        // table, which is cast straight to the enum.
                        c.m_DEST = (FIELD__SUBTYPES_ENUM)s.MatchStringEx(EnumNames.Values.FieldSubtypes);
                        bDEST = true;
                        continue;
                    }
                    s.sXmlAtt = "S";
                    // One 32-bit read covers two UTF-16 chars; little-endian order puts the letter
                    // in the low half and '=' in the high half.
                    if (*(uint*)(s.Ptr + s.nIndex) ==   0x003D_0053) /* 'S=' */
                    {   s.nIndex += 2; // 'S='
                        if (bS)
                        {   throw new XmlScanException(Error.ASLS_DUPLICATE_ATT, "S", s.sXml);   }
                        c.m_S = s.ToStringEx();
                        bS = true;
                        continue;
                    }
                    s.sXmlAtt = "T";
                    if (*(uint*)(s.Ptr + s.nIndex) ==   0x003D_0054) /* 'T=' */
                    {   s.nIndex += 2; // 'T='
                        if (bT)
                        {   throw new XmlScanException(Error.ASLS_DUPLICATE_ATT, "T", s.sXml);   }
                        c.m_T = s.ToStringEx();
                        bT = true;
                        continue;
                    }
                    s.sXmlAtt = "BASE";
                    if (s.Ptr[s.nIndex + 1] == 'A' && (*(long*)(s.Ptr + s.nIndex) ^ 19422129879580738L | (long)(s.Ptr[s.nIndex + 4] ^ '=')) == 0L)
                    {   s.nIndex += 2 + 3; // 'BASE='
                        if (bBASE)
                        {   throw new XmlScanException(Error.ASLS_DUPLICATE_ATT, "BASE", s.sXml);   }
                        c.m_BASE = s.ToStringEx();
                        bBASE = true;
                        continue;
                    }
                    s.sXmlAtt = "BLUEPRINT-VALUE";
                    // Matched as four overlapping 64-bit reads at offsets 0, 4, 8 and 12, together
                    // covering 16 chars.
                    if (s.Ptr[s.nIndex + 1] == 'L' /* 'BL' */ && *(long*)(s.Ptr + s.nIndex) == 19422138470236226L
                        && *(long*)(s.Ptr + s.nIndex + 4) == 21955361721417808L /* 'PRIN' */ && *(long*)(s.Ptr + s.nIndex + 8) == 18296242856329300L /* 'T-VA' */ && *(long*)(s.Ptr + s.nIndex + 12) == 17170269937664076L /* 'LUE=' */)
                    {   s.nIndex += 16; // 'BLUEPRINT-VALUE='
                        if (bBLUEPRINT_VALUE)
                        {   throw new XmlScanException(Error.ASLS_DUPLICATE_ATT, "BLUEPRINT-VALUE", s.sXml);   }
                        c.m_BLUEPRINT_VALUE = s.ToStringEx();
                        bBLUEPRINT_VALUE = true;
                        continue;
                    }
                    s.sXmlAtt = "INDEX";
                    // Four chars are compared by a 64-bit XOR and the last two by a 32-bit XOR,
                    // OR'ed so only a full match gives zero.
                    if (s.Ptr[s.nIndex + 1] == 'N' && (*(long*)(s.Ptr + s.nIndex) ^ 19422065455923273L | (long)(*(uint*)(s.Ptr + s.nIndex + 4) ^ 0x003D_0058)) == 0L) // 'INDEX='
                    {   s.nIndex += 6; // 'INDEX='
                        if (bINDEX)
                        {   throw new XmlScanException(Error.ASLS_DUPLICATE_ATT, "INDEX", s.sXml);   }
                        c.m_INDEX = s.ToStringEx();
                        bINDEX = true;
                        continue;
                    }
                    // The loop ends at '>' or "/>"; any other text goes to FindFollowOfAttribut
                    // before the next pass.
                    if (*(ushort*)(s.Ptr + s.nIndex) == '>' || *(ushort*)(s.Ptr + s.nIndex) == '/' && s.Ptr[s.nIndex + 1] == '>') break;
                    s.FindFollowOfAttribut();
                }
                s.sXmlAtt = null;
                // DEST is mandatory; its absence is reported as ASLS_MISSING_TAG with the element
                // name.
                if (!bDEST) throw new XmlScanException(Error.ASLS_MISSING_TAG, "SERVICE-INTERFACE-FIELD-MAPPINGTARGET-FIELD-REF", s.sXml);
                
                bScanEndTag = true;
                // After '>' the element has content, so bScanEndTag stays true. Otherwise
                // EndTagScan decides whether any content follows.
                if (*(ushort*)(s.Ptr + s.nIndex) == '>') s.nIndex += 1;
                else bScanEndTag = s.EndTagScan();
                if (bScanEndTag)
                {
                    // Value is the concatenation of GetValueStart and GetValueNoWhiteSpace, read
                    // only when content is expected.
                    string sValue = s.GetValueStart();
                    c.m_Value = sValue + s.GetValueNoWhiteSpace();
                    s.WhiteSpace();
                }
                else s.WhiteSpace();
            
                // Returns with the scanner positioned after trailing whitespace.
                return c;
            }
        }
    }
}
