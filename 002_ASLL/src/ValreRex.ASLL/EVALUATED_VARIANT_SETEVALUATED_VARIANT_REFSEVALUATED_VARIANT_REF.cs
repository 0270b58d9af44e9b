/*
 * Writes and reads one reference element. It carries a required DEST enum attribute and the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, which are held in inherited
 * fields, and its text content goes in Value. __ToXml first works out an upper bound on the
 * buffer, then writes the start tag with its attributes, the content and the closing tag.
 * __FromXml reads attributes in any order, rejects duplicates and a missing DEST, skips unknown
 * attributes, and then reads the trimmed text content. The closing tag is left for the caller,
 * which checks it after __FromXml returns true.
 */
using _XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFSEVALUATED_VARIANT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public   class EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFSEVALUATED_VARIANT_REF : ARRefBase
    {
        protected PREDEFINED_VARIANT__SUBTYPES_ENUM m_DEST ;
        /// <summary>
        /// Text content of the element; when it is null, nothing is written between the tags.
        /// </summary>
        protected String m_Value;
        public PREDEFINED_VARIANT__SUBTYPES_ENUM DEST {get {return m_DEST;} set {m_DEST = value ;} }
        public String Value {get {return m_Value;} set {m_Value = value ;} }
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            _XmlMethods.CheckStaticTableReclaim();
            __ToXml(sbXml, sTag, sType);
            sbXml.Append((Char)13,(Char)10);
        }
        internal void __ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            Int32 iLen;
            //Calculate maximum len of element
            iLen = 5 + sTag.Length;
            // Each term adds a fixed overhead plus 8 buffer characters per value character. For
            // example, S = "ab" adds 5 + 2 * 8 = 21.
            iLen += 8 + 18;
            // m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX are not declared in this non-partial
            // class, so they come from ARRefBase.
            iLen += 5 + (m_S == null ? 0 : m_S.Length) * 8;
            iLen += 5 + (m_T == null ? 0 : m_T.Length) * 8;
            iLen += 8 + (m_BASE == null ? 0 : m_BASE.Length) * 8;
            iLen += 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length) * 8;
            iLen += 9 + (m_INDEX == null ? 0 : m_INDEX.Length) * 8;
            iLen += 64 + 12;
            sbXml.AssureBuffer((UInt32)iLen);
            //Write start of XML element
            sbXml.Append((Char)60);
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects a different type name. The
            // container passes exactly this name, so it is left out there.
            if(sType != "EVALUATED-VARIANT-SETEVALUATED-VARIANT-REFSEVALUATED-VARIANT-REF")
            {
                sbXml.Append(" xsi:type=\"EVALUATED-VARIANT-SETEVALUATED-VARIANT-REFSEVALUATED-VARIANT-REF\"");
            }
            //Write attributes
            sbXml.Append(" DEST=\"");
            if(m_DEST < (PREDEFINED_VARIANT__SUBTYPES_ENUM)1)
            {
                sbXml.AppendEnumValue(_EnumTables.PredefinedVariantSubtypes[(int)m_DEST]);
            }
            // The closing quote is always written, so a DEST attribute always appears in the
            // output.
            sbXml.Append((Char)34);
            // Optional attributes are written only when non-null; an empty string still gives an
            // empty attribute.
            if(m_S != null) 
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlAttribute(m_S);
                sbXml.Append((Char)34);
            }
            if(m_T != null) 
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlAttribute(m_T);
                sbXml.Append((Char)34);
            }
            if(m_BASE != null) 
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendXmlAttribute(m_BASE);
                sbXml.Append((Char)34);
            }
            if(m_BLUEPRINT_VALUE != null) 
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXmlAttribute(m_BLUEPRINT_VALUE);
                sbXml.Append((Char)34);
            }
            if(m_INDEX != null) 
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendXmlAttribute(m_INDEX);
                sbXml.Append((Char)34);
            }
            sbXml.Append((Char)62);
            //Write content of element
            if(m_Value != null) sbXml.AppendXmlAttribute(m_Value);
            //Write end of element
            sbXml.Append((Char)60,(Char)47);
            sbXml.Append(sTag);
            sbXml.Append((Char)62);
        }
        public static   EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFSEVALUATED_VARIANT_REF FromXml(String sXml)
        {
            _XmlMethods.CheckStaticTableReclaim();
            using(_XmlScanner s = new _XmlScanner(sXml, "EVALUATED-VARIANT-REF", false))
            {
                Boolean bScanEndTag;
                return __FromXml(s, out bScanEndTag);
            }
        }
        internal unsafe static EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFSEVALUATED_VARIANT_REF __FromXml(_XmlScanner s, out Boolean bScanEndTag)
        {
            EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFSEVALUATED_VARIANT_REF result = new EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFSEVALUATED_VARIANT_REF();
            // One flag per attribute, so a repeated attribute throws InvalidTag instead of
            // silently overwriting the earlier value.
            Boolean bfDEST = false;
            Boolean bfS = false;
            Boolean bfT = false;
            Boolean bfBASE = false;
            Boolean bfBLUEPRINT_VALUE = false;
            Boolean bfINDEX = false;
            while(true)
            {
                s.ScanWhites();
                // 16 characters covers the longest name test below, BLUEPRINT-VALUE plus '='.
                s.AssureBuffer(16);
                // Set to the name of the attribute under test before each check, and cleared once
                // the attribute loop ends.
                s.bDataNotAllowed = "DEST";
                // Checks the character at offset 1 first as a cheap reject, then compares a
                // 4-character block and the fifth character with constants. A match skips the name
                // and '=' (5 characters).
                if(s.pt[s.len + 1] == 'E' && ((*(Int64*)(s.pt + s.len) - 23644254530502724) | (Int64)(UInt32)(s.pt[s.len + 4] - 61)) == 0) 
                {
                    s.len += 5;
                    if(bfDEST) throw new XmlScanException(Error.InvalidTag, "DEST", s.sTag);
                    // The quoted value is turned into its position in the same table ToXml indexes
                    // when writing.
                    result.m_DEST = (PREDEFINED_VARIANT__SUBTYPES_ENUM)s.FindArrayIndex(_EnumTables.PredefinedVariantSubtypes);
                    bfDEST = true;
                }
                else
                {
                    s.bDataNotAllowed = "S";
                    // A single 4-byte read covers two characters, the one-letter name and '=', so
                    // a match skips 2.
                    if(*(UInt32*)(s.pt + s.len) == 3997779)
                    {
                        s.len += 2;
                        if(bfS) throw new XmlScanException(Error.InvalidTag, "S", s.sTag);
                        result.m_S = s.ReadUnicodeString();
                        bfS = true;
                    }
                    else
                    {
                        s.bDataNotAllowed = "T";
                        if(*(UInt32*)(s.pt + s.len) == 3997780)
                        {
                            s.len += 2;
                            if(bfT) throw new XmlScanException(Error.InvalidTag, "T", s.sTag);
                            result.m_T = s.ReadUnicodeString();
                            bfT = true;
                        }
                        else
                        {
                            s.bDataNotAllowed = "BASE";
                            if(s.pt[s.len + 1] == 'A' && ((*(Int64*)(s.pt + s.len) - 19422129879580738) | (Int64)(UInt32)(s.pt[s.len + 4] - 61)) == 0) 
                            {
                                s.len += 5;
                                if(bfBASE) throw new XmlScanException(Error.InvalidTag, "BASE", s.sTag);
                                result.m_BASE = s.ReadUnicodeString();
                                bfBASE = true;
                            }
                            else
                            {
                                s.bDataNotAllowed = "BLUEPRINT-VALUE";
                                if(s.pt[s.len + 1] == 'L' && ((*(Int64*)(s.pt + s.len) - 19422138470236226) | (*(Int64*)(s.pt + s.len + 4) - 21955361721417808) | (*(Int64*)(s.pt + s.len + 8) - 18296242856329300) | (*(Int64*)(s.pt + s.len + 12) - 17170269937664076)) == 0) 
                                {
                                    s.len += 16;
                                    if(bfBLUEPRINT_VALUE) throw new XmlScanException(Error.InvalidTag, "BLUEPRINT-VALUE", s.sTag);
                                    result.m_BLUEPRINT_VALUE = s.ReadUnicodeString();
                                    bfBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.bDataNotAllowed = "INDEX";
                                    if(s.pt[s.len + 1] == 'N' && ((*(Int64*)(s.pt + s.len) - 19422065455923273) | (Int64)(*(UInt32*)(s.pt + s.len + 4) - 3997784u)) == 0) 
                                    {
                                        s.len += 6;
                                        if(bfINDEX) throw new XmlScanException(Error.InvalidTag, "INDEX", s.sTag);
                                        result.m_INDEX = s.ReadUnicodeString();
                                        bfINDEX = true;
                                    }
                                    else
                                    {
                                        // When neither '>' nor "/>" follows, the text is an
                                        // unknown attribute and ScanOverVal skips it. Reaching the
                                        // tag end stops the loop.
                                        if(*(UInt16*)(s.pt + s.len) == '>' || (*(UInt16*)(s.pt + s.len) == '/' && *(UInt16*)(s.pt + s.len + 1) == '>')) break;
                                        s.ScanOverVal();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.bDataNotAllowed = null;
            // DEST is required. This is checked only after all attributes are read, so it may
            // appear anywhere in the tag.
            if(!bfDEST) throw new XmlScanException(Error.XMLMissingElement, "EVALUATED-VARIANT-SETEVALUATED-VARIANT-REFSEVALUATED-VARIANT-REF", s.sTag);
            bScanEndTag = true;
            // A '>' means content follows. Otherwise ScanTagClose runs, and a self-closing tag
            // leaves Value null and bScanEndTag false, so the caller reads no end tag.
            if(*(UInt16*)(s.pt + s.len) == '>') s.len++;
            else bScanEndTag = s.ScanTagClose();
            if(bScanEndTag)
            {
                String _VALUE_;
                _VALUE_ = s.ReadTrimUnicodeString();
                // Value is the trimmed text followed by whatever
                // CheckIfAnythingElseUnavailableInThisContext returns. The scanner is left at the
                // end tag, which the caller checks.
                result.m_Value = _VALUE_ + s.CheckIfAnythingElseUnavailableInThisContext();
                s.ScanWhites();
            }
            else
            {
                s.ScanWhites();
            }
            return result;
        }
    }
}
