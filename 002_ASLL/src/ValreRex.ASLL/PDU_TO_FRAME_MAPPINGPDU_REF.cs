/*
 * Reads and writes an XML element of type PDU-TO-FRAME-MAPPINGPDU-REF that carries a DEST enum
 * attribute, five optional string attributes and optional text content. ToXml reserves writer
 * space, emits the start tag with its attributes, the escaped text and the end tag, then adds a
 * CRLF. ToXmlImpl does the same without the line break, so callers can place the element inside
 * their own output. FromXml wraps a string in a scanner and passes it to FromXmlImpl. FromXmlImpl
 * reads the attributes in any order, rejects duplicates, requires DEST, reads the text, and leaves
 * the end tag to its caller through bScanEndTag.
 */
using ValreRex.Xml.Dialects.File_PDU_TO_FRAME_MAPPINGPDU_REF;
namespace ValreRex.ASLL
{
    /// <summary>
    /// XML-Element: PDU-TO-FRAME-MAPPING/PDU-REF
    /// </summary>
    public partial class PDU_TO_FRAME_MAPPINGPDU_REF : ARRefBase
    {
        #region Explicit Fields

        /// <summary>
        /// XML-Attrib: .../DEST.
        /// </summary>
        protected PDU__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// XML-Value: .../PDU-TO-FRAME-MAPPING/PDU-REF (pdu)
        /// </summary>
        protected string m_Value;
        #endregion




        #region Properties for explicit fields
        /// <summary>
        /// Stores any enum value without checking it; on output, values of 15 or more produce an
        /// empty DEST attribute.
        /// </summary>
        public PDU__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }
        /// <summary>
        /// Null means no text is written between the tags. An empty string also yields an empty
        /// element body.
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        #endregion



        #region Method ToXML
        public override void ToXml(
            ValreRex.Xml.Helper.XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            global::Guards.Runtime.RUNTIMECHECK();
            ToXmlImpl(sbXml, sTag, sType);
            // The CRLF is added only here and not in ToXmlImpl, so callers that use ToXmlImpl
            // directly decide their own line breaks.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Pointer-free implementation of ToXml.
        /// </summary>
        /// <param name="sbXml">XML generation.</param>
        /// <param name="sTag">XML element name.</param>
        /// <param name="sType">XML type name (xsi:type).</param>
        internal void ToXmlImpl(
            ValreRex.Xml.Helper.XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // The estimate adds a fixed overhead for each attribute slot plus eight times the
            // length of each non-null string. For example, sTag "PDU-REF" (7) with only S = "ab"
            // set gives 5+7+29+5+16+5+8+19+9+27+12 = 142.
            int iSize = 5 +
                sTag.Length +
                /*' DEST=\"…\"'*/ 8 + 21 +
                /*' S=\"…\"'*/ 5 + ((m_S!=null)?m_S.Length*8:0) +
                /*' T=\"…\"'*/ 5 + ((m_T!=null)?m_T.Length*8:0) +
                /*' BASE=\"…\"'*/ 8 + ((m_BASE!=null)?m_BASE.Length*8:0) +
                /*' BLUEPRINT-VALUE=\"…\"'*/ 19 + ((m_BLUEPRINT_VALUE!=null)?m_BLUEPRINT_VALUE.Length*8:0) +
                /*' INDEX=\"…\"'*/ 9 + ((m_INDEX!=null)?m_INDEX.Length*8:0) +
                27 +
                12;
            // Capacity is reserved once up front, before any of the Append calls that follow.
            sbXml.EnsureAbsolute((uint)iSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this type.
            if (sType != "PDU-TO-FRAME-MAPPINGPDU-REF")
            {
                sbXml.Append(" xsi:type=\"PDU-TO-FRAME-MAPPINGPDU-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Indexes the PDU__SUBTYPES name table by the enum value; values of 15 or more leave
            // the quotes empty.
            if (((int)m_DEST) < 15)
            {
                sbXml.AppendRaw(Enums.Strings.PDU__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Append('\"');


            // Each optional attribute is written only when non-null, in a fixed order: S, T, BASE,
            // BLUEPRINT-VALUE, INDEX.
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
            // The start tag is always closed with '>' and an explicit end tag, even when Value is
            // null.
            sbXml.Append('>');

            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        #endregion



        #region Method FromXml
        public static PDU_TO_FRAME_MAPPINGPDU_REF FromXml(string sXml)
        {
            global::Guards.Runtime.RUNTIMECHECK();
            // The using block disposes the scanner once parsing returns or throws.
            using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "PDU-REF", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here, so this entry point does not read the
                // closing tag itself.
                return FromXmlImpl(xmlScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Implementation of FromXml.
        /// </summary>
        /// <param name="xmlScanner">Scanner for fast parsing.</param>
        /// <param name="bScanEndTag">Returns whether the caller must parse the end tag.</param>
        /// <returns>Constructed object.</returns>
        internal static unsafe PDU_TO_FRAME_MAPPINGPDU_REF FromXmlImpl(global::Native.XmlStreamScanner xmlScanner,
            out bool bScanEndTag)
        {
            // The b_ flags record which attributes have been seen, so a repeated attribute raises
            // DUPLICATE_ELEMENT instead of being overwritten.
            PDU_TO_FRAME_MAPPINGPDU_REF objPDU_TO_FRAME_MAPPINGPDU_REF = new PDU_TO_FRAME_MAPPINGPDU_REF();
            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;
            for (;;)
            {
                xmlScanner.SkipSpace();
                // The widest comparison below reads 16 UTF-16 characters (offset 12 plus a
                // 4-character long), so 16 must be buffered before any raw pointer read.
                xmlScanner.EnsureBufSize(16);
                // The buffer holds 2-byte characters, so character index i sits at byte offset
                // i*2.
                byte* pacXml = (byte*)xmlScanner.m_pacXml;
                uint iBufIdx = xmlScanner.m_iBufIdx;
                // m_sTraceS names the attribute being tried, which gives context if scanning
                // fails.
                xmlScanner.m_sTraceS = "DEST";
                // The single-character test on the second character rejects most non-matches
                // cheaply. The OR of subtractions is zero only when the 4-character long equals
                // its constant and '=' follows at offset 4.
                if (*(char*)(pacXml + (iBufIdx + 1) * 2) == 'E' &&
                    (((*(long*)(pacXml + (iBufIdx + 0) * 2) - 0x0054005300450044L) |
                    (*(ushort*)(pacXml + (iBufIdx + 4) * 2) - (long)('=') )) == 0))
                {
                    // Skips the four-character name and the '=' so that ScanEnum starts at the
                    // value.
                    xmlScanner.m_iBufIdx += 5U;
                    if (b_DEST)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(
                            global::ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, @"DEST", xmlScanner.m_sXml);
                    }
                    // ScanEnum returns a position in the PDU__SUBTYPES table, and this is the same
                    // table ToXmlImpl indexes when writing.
                    objPDU_TO_FRAME_MAPPINGPDU_REF.m_DEST = (PDU__SUBTYPES_ENUM)(xmlScanner.ScanEnum(Enums.Strings.PDU__SUBTYPES));
                    b_DEST = true;
                }
                else
                {
                    xmlScanner.m_sTraceS = "S";
                    // One 32-bit compare covers two characters at once, the one-letter name and
                    // the character after it; the match then advances 2.
                    if ((*((uint*)(pacXml + (iBufIdx + 0) * 2)) - (uint)(0x003D0053U)) == 0)
                    {
                        xmlScanner.m_iBufIdx += 2;
                        if (b_S)
                        {
                            throw new global::ValreRex.Xml.Helper.XmlScanException(
                                global::ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, @"S", xmlScanner.m_sXml);
                        }
                        objPDU_TO_FRAME_MAPPINGPDU_REF.m_S = xmlScanner.ScanAttrValueString();
                        b_S = true;
                    }
                    else
                    {
                        xmlScanner.m_sTraceS = "T";
                        if ((*((uint*)(pacXml + (iBufIdx + 0) * 2)) - (uint)(0x003D0054U)) == 0)
                        {
                            xmlScanner.m_iBufIdx += 2;
                            if (b_T)
                            {
                                throw new global::ValreRex.Xml.Helper.XmlScanException(
                                    global::ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, @"T", xmlScanner.m_sXml);
                            }
                            objPDU_TO_FRAME_MAPPINGPDU_REF.m_T = xmlScanner.ScanAttrValueString();
                            b_T = true;
                        }
                        else
                        {
                            xmlScanner.m_sTraceS = "BASE";
                            if (*(char*)(pacXml + (iBufIdx + 1) * 2) == 'A' &&
                                (((*(long*)(pacXml + (iBufIdx + 0) * 2) - 0x0045005300410042L) |
                                (*(ushort*)(pacXml + (iBufIdx + 4) * 2) - (long)('=') )) == 0))
                            {
                                xmlScanner.m_iBufIdx += 5U;
                                if (b_BASE)
                                {
                                    throw new global::ValreRex.Xml.Helper.XmlScanException(
                                        global::ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, @"BASE", xmlScanner.m_sXml);
                                }
                                objPDU_TO_FRAME_MAPPINGPDU_REF.m_BASE = xmlScanner.ScanAttrValueString();
                                b_BASE = true;
                            }
                            else
                            {
                                xmlScanner.m_sTraceS = "BLUEPRINT-VALUE";
                                // Four 64-bit compares cover 16 characters, the name together with
                                // the trailing '='; a match advances exactly 16.
                                if (*(char*)(pacXml + (iBufIdx + 1) * 2) == 'L' &&
                                    (((*(long*)(pacXml + (iBufIdx + 0) * 2) - 0x00450055004C0042L) |
                                    (*(long*)(pacXml + (iBufIdx + 4) * 2) - 0x004E004900520050L) |
                                    (*(long*)(pacXml + (iBufIdx + 8) * 2) - 0x00410056002D0054L) |
                                    (*(long*)(pacXml + (iBufIdx + 12) * 2) - 0x003D00450055004CL)) == 0))
                                {
                                    xmlScanner.m_iBufIdx += 16U;
                                    if (b_BLUEPRINT_VALUE)
                                    {
                                        throw new global::ValreRex.Xml.Helper.XmlScanException(
                                            global::ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, @"BLUEPRINT-VALUE", xmlScanner.m_sXml);
                                    }
                                    objPDU_TO_FRAME_MAPPINGPDU_REF.m_BLUEPRINT_VALUE = xmlScanner.ScanAttrValueString();
                                    b_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    xmlScanner.m_sTraceS = "INDEX";
                                    // A 64-bit compare plus a 32-bit compare check 6 characters,
                                    // so a match advances 6.
                                    if (*(char*)(pacXml + (iBufIdx + 1) * 2) == 'N' &&
                                        (((*(long*)(pacXml + (iBufIdx + 0) * 2) - 0x00450044004E0049L) |
                                        (*(uint*)(pacXml + (iBufIdx + 4) * 2) - 0x003D0058U)) == 0))
                                    {
                                        xmlScanner.m_iBufIdx += 6U;
                                        if (b_INDEX)
                                        {
                                            throw new global::ValreRex.Xml.Helper.XmlScanException(
                                                global::ValreRex.Xml.Helper.Error.DUPLICATE_ELEMENT, @"INDEX", xmlScanner.m_sXml);
                                        }
                                        objPDU_TO_FRAME_MAPPINGPDU_REF.m_INDEX = xmlScanner.ScanAttrValueString();
                                        b_INDEX = true;
                                    }
                                    else if ((*(char*)(pacXml + (iBufIdx + 0) * 2) == '>') ||
                                        ((*(char*)(pacXml + (iBufIdx + 0) * 2) == '/') &&
                                        (*(char*)(pacXml + (iBufIdx + 1) * 2) == '>')))
                                    {
                                        // Finished!
                                        break;
                                    }
                                    else
                                    {
                                        // Any other attribute name, or text that is not a tag end,
                                        // is an error, so unknown attributes are never skipped.
                                        xmlScanner.ThrowUnexpectedElementOrAttribut();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            xmlScanner.m_sTraceS = null;
            // DEST is the only required attribute. The error reports the type name rather than the
            // attribute name.
            if (!(b_DEST))
            {
                throw new global::ValreRex.Xml.Helper.XmlScanException(
                    global::ValreRex.Xml.Helper.Error.MISSING_ELEMENT, @"PDU-TO-FRAME-MAPPINGPDU-REF", xmlScanner.m_sXml);
            }

            /* Parse value (if present). */
            bScanEndTag = true;
            // A plain '>' means content and an explicit end tag follow, so it is consumed and
            // bScanEndTag stays true.
            if (*(char*)((byte*)xmlScanner.m_pacXml + xmlScanner.m_iBufIdx * 2) == '>')
            {
                // It's a 'big' end tag.
                xmlScanner.m_iBufIdx++;
            }
            else
            {
                // Otherwise the scanner tries the self-closing form; its result tells whether
                // content and an end tag still follow.
                bScanEndTag = xmlScanner.TryScanSmallEndTag();
            }
            if (bScanEndTag)
            {
                // The text is read in two parts and joined, so Value is set (possibly to an empty
                // string) whenever the element was not self-closing.
                string sTextA = xmlScanner.ScanText();
                objPDU_TO_FRAME_MAPPINGPDU_REF.m_Value = sTextA + xmlScanner.ScanTextMerge();
                // Trailing whitespace is skipped so that the caller's end-tag scan starts directly
                // at the closing tag.
                xmlScanner.SkipSpace();
            }
            else
            {
                xmlScanner.SkipSpace();
            }

            // For a self-closing element, Value remains null and bScanEndTag is false.
            return objPDU_TO_FRAME_MAPPINGPDU_REF;
        }
        #endregion
    }
}
