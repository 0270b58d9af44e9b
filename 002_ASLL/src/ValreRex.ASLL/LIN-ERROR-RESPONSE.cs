/*
 * Reads and writes the LIN-ERROR-RESPONSE element. ToXml emits the start tag with optional S and T
 * attributes, then up to three child elements in a fixed order. FromXml wraps a string in a
 * scanner and hands it to FromXml_contract, which reads the same attributes and children back. The
 * reader walks the scanner's UTF-16 buffer by position, matches tag names by comparing packed
 * blocks of characters, and passes each child's contents to that child type's own
 * FromXml_contract. Children must appear in the order the writer produces them, and a child that
 * is missing or out of order leaves its property null.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_ERROR_RESPONSE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LIN_ERROR_RESPONSE : ARObjectBase
    {
        /// <summary>
        /// Child values. Each stays null when its element is not read, and ToXml writes nothing for
        /// a null child.
        /// </summary>
        protected LIN_ERROR_RESPONSEFRAME_TRIGGERING_REF m_FRAME_TRIGGERING_REF;
        protected INTEGER m_RESPONSE_ERROR_POSITION;
        protected LIN_ERROR_RESPONSERESPONSE_ERROR_REF m_RESPONSE_ERROR_REF;

        public LIN_ERROR_RESPONSEFRAME_TRIGGERING_REF FRAME_TRIGGERING_REF
        {
            get { return m_FRAME_TRIGGERING_REF; }
            set { m_FRAME_TRIGGERING_REF = value; }
        }

        public INTEGER RESPONSE_ERROR_POSITION
        {
            get { return m_RESPONSE_ERROR_POSITION; }
            set { m_RESPONSE_ERROR_POSITION = value; }
        }

        public LIN_ERROR_RESPONSERESPONSE_ERROR_REF RESPONSE_ERROR_REF
        {
            get { return m_RESPONSE_ERROR_REF; }
            set { m_RESPONSE_ERROR_REF = value; }
        }

        /// <summary>
        /// Writes the element and then a line break, so the next sibling written starts on its own
        /// line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();

            ToXml_contract(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXml_contract(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space up front: fixed overheads plus the tag length, plus eight characters
            // for each character of S and T, which go through AppendEscape. For example, tag
            // LIN-ERROR-RESPONSE (18 characters), an S of length 3 and no T give
            // 5+18+5+24+5+0+18+12 = 87.
            int _nMinSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 2 * 4) + 5 + (m_T == null ? 0 : m_T.Length * 2 * 4) + 18 + 12;

            sbXml.MinSize((uint)_nMinSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the type name the caller expects differs from this
            // element's own type name.
            if (sType != @"LIN-ERROR-RESPONSE")
            {
                sbXml.Append(@" xsi:type=""LIN-ERROR-RESPONSE""");
            }

            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscape(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscape(m_T);
                sbXml.Append('"');
            }

            sbXml.Append('>', '\r', '\n');


            // Children are written in the same order in which FromXml_contract tests for them;
            // null children are skipped.
            if (m_FRAME_TRIGGERING_REF != null)
            {
                m_FRAME_TRIGGERING_REF.ToXml(sbXml, @"FRAME-TRIGGERING-REF", "LIN-ERROR-RESPONSEFRAME-TRIGGERING-REF");
            }
            if (m_RESPONSE_ERROR_POSITION != null)
            {
                m_RESPONSE_ERROR_POSITION.ToXml(sbXml, @"RESPONSE-ERROR-POSITION", "INTEGER");
            }
            if (m_RESPONSE_ERROR_REF != null)
            {
                m_RESPONSE_ERROR_REF.ToXml(sbXml, @"RESPONSE-ERROR-REF", "LIN-ERROR-RESPONSERESPONSE-ERROR-REF");
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string. The scanner is disposed when the method returns, and the
        /// end-tag flag from FromXml_contract is discarded.
        /// </summary>
        public static LIN_ERROR_RESPONSE FromXml(string sXml)
        {
            LIN_ERROR_RESPONSE _result;
            bool _bScanEndTag;

            RuntimeGuard.Check();

            using (XmlScan _x = new XmlScan(sXml, @"LIN-ERROR-RESPONSE", false))
            {
                _result = FromXml_contract(_x, out _bScanEndTag);
                return _result;
            }
        }

        /// <summary>
        /// Reads attributes, then children, and leaves the scanner past this element's content. The
        /// out flag is true when the start tag ended in '&gt;'; otherwise it is the result of
        /// ScanEndTag(). Callers use it, as the child handling below does, to decide whether a
        /// closing tag still has to be consumed.
        /// </summary>
        internal static LIN_ERROR_RESPONSE FromXml_contract(XmlScan x, out bool bScanEndTag)
        {
            unsafe
            {
                LIN_ERROR_RESPONSE _result = new LIN_ERROR_RESPONSE();
                bool _bS_doit = false;
                bool _bT_doit = false;

                // Attribute loop. Each pass calls Skip, makes two characters available, and reads
                // them as one 32-bit value. Unknown attributes are passed over with SkipAttribute,
                // and the loop stops at '>' or '/>'.
                while(true)
                {
                    x.Skip();
                    x.MinSize(2);
                    x.sTag = @"S";
                    if (*(uint*)(x.pBuffer + (x.nPos << 1)) == 0x3d0053u) // 'S' '='
                    {
                        x.nPos += 2;

                        // A second S attribute (and likewise a second T) throws MultipleAttributes
                        // instead of overwriting the first value.
                        if (_bS_doit)
                        {
                            throw new XmlScanException(Error.MultipleAttributes, @"S", x.token);
                        }
                        _result.m_S = x.ScanAttributeValueString();
                        _bS_doit = true;
                        continue;
                    }
                    x.sTag = @"T";
                    if (*(uint*)(x.pBuffer + (x.nPos << 1)) == 0x3d0054u) // 'T' '='
                    {
                        x.nPos += 2;

                        if (_bT_doit)
                        {
                            throw new XmlScanException(Error.MultipleAttributes, @"T", x.token);
                        }
                        _result.m_T = x.ScanAttributeValueString();
                        _bT_doit = true;
                        continue;
                    }

                    if (*(ushort*)(x.pBuffer + (x.nPos << 1)) == '>' || *(uint*)(x.pBuffer + (x.nPos << 1)) == 0x3e002fu) // '/>'
                    {
                        break;
                    }
                    x.SkipAttribute();
                }

                x.sTag = null;

                bScanEndTag = true;

                if (*(ushort*)(x.pBuffer + (x.nPos << 1)) == '>')
                {
                    x.nPos++;
                }
                else
                {
                    bScanEndTag = x.ScanEndTag();
                }

                if (bScanEndTag)
                {
                    bool _bChildEndTag;

                    // Children are tracked one level deeper: nTagLevel is raised and sTags at that
                    // level holds the name currently expected.
                    x.Skip();
                    x.nTagLevel++;
                    x.sTags[x.nTagLevel] = @"FRAME-TRIGGERING-REF";

                    // MinSize(22) makes enough characters available for the name comparison and
                    // for the IsTagEnd(21) look-ahead.
                    x.MinSize(22);

                    // '<' and one more character are tested first as a quick reject. Then packed
                    // constants are subtracted from five 64-bit reads (four UTF-16 characters
                    // each) and the differences are ORed, so the name matches only when the
                    // combined result is zero. IsTagEnd(21) is then asked about the character
                    // right after the name.
                    if (*(ushort*)(x.pBuffer + (x.nPos << 1)) == '<' && *(ushort*)(x.pBuffer + ((x.nPos + 16) << 1)) == 'G'
                        && (*(long*)(x.pBuffer + ((x.nPos + 1) << 1)) - 0x004d004100520046L
                        | *(long*)(x.pBuffer + ((x.nPos + 5) << 1)) - 0x00520054002d0045L
                        | *(long*)(x.pBuffer + ((x.nPos + 9) << 1)) - 0x0045004700470049L
                        | *(long*)(x.pBuffer + ((x.nPos + 13) << 1)) - 0x0047004e00490052L
                        | *(long*)(x.pBuffer + ((x.nPos + 17) << 1)) - 0x004600450052002dL) == 0L
                        && x.IsTagEnd(21))
                    {
                        // Moves past '<' and the 20-character name, so the child's
                        // FromXml_contract starts on its attributes.
                        x.nPos += 21;

                        _result.m_FRAME_TRIGGERING_REF = LIN_ERROR_RESPONSEFRAME_TRIGGERING_REF.FromXml_contract(x, out _bChildEndTag);
                        // A closing tag is consumed here only when the child reports that it has
                        // one.
                        if (_bChildEndTag)
                        {

                            x.MinSize(23);

                            // Fast path: compares '</' plus the name as packed blocks. On a
                            // mismatch, ScanEndTag is called with the expected name.
                            if ((*(uint*)(x.pBuffer + (x.nPos << 1)) - 0x002f003cu
                                | *(long*)(x.pBuffer + ((x.nPos + 2) << 1)) - 0x004d004100520046L
                                | *(long*)(x.pBuffer + ((x.nPos + 6) << 1)) - 0x00520054002d0045L
                                | *(long*)(x.pBuffer + ((x.nPos + 10) << 1)) - 0x0045004700470049L
                                | *(long*)(x.pBuffer + ((x.nPos + 14) << 1)) - 0x0047004e00490052L
                                | *(long*)(x.pBuffer + ((x.nPos + 18) << 1)) - 0x004600450052002dL) != 0L)
                            {
                                x.ScanEndTag("FRAME-TRIGGERING-REF");
                            }
                            
                            // Steps over '</' and the 20-character name, 22 characters in all. The
                            // '>' is then consumed directly if it is next; otherwise
                            // SkipToTagClose is used.
                            x.nPos += 22;

                            if (*(ushort*)(x.pBuffer + (x.nPos << 1)) == '>')
                            {
                                x.nPos++;
                            }
                            else
                            {
                                x.SkipToTagClose();
                            }
                        }
                    }

                    // Skip runs at the parent's level, and then the level is raised again for the
                    // next expected child. This pattern repeats between all three children.
                    x.nTagLevel--;
                    x.Skip();
                    x.nTagLevel++;
                    x.sTags[x.nTagLevel] = @"RESPONSE-ERROR-POSITION";

                    // Same scheme for a 23-character name, read as five 64-bit, one 32-bit and one
                    // 16-bit block. '<' plus the name spans 24 characters and '</' plus the name
                    // spans 25, which sets the MinSize values and the nPos steps.
                    x.MinSize(25);

                    if (*(ushort*)(x.pBuffer + (x.nPos << 1)) == '<' && *(ushort*)(x.pBuffer + ((x.nPos + 16) << 1)) == 'P'
                        && (*(long*)(x.pBuffer + ((x.nPos + 1) << 1)) - 0x0050005300450052L
                        | *(long*)(x.pBuffer + ((x.nPos + 5) << 1)) - 0x00450053004e004fL
                        | *(long*)(x.pBuffer + ((x.nPos + 9) << 1)) - 0x005200520045002dL
                        | *(long*)(x.pBuffer + ((x.nPos + 13) << 1)) - 0x0050002d0052004fL
                        | *(long*)(x.pBuffer + ((x.nPos + 17) << 1)) - 0x005400490053004fL
                        | *(uint*)(x.pBuffer + ((x.nPos + 21) << 1)) - 0x004f0049u
                        | *(ushort*)(x.pBuffer + ((x.nPos + 23) << 1)) - 0x004eu) == 0L
                        && x.IsTagEnd(24))
                    {
                        x.nPos += 24;

                        // INTEGER.FromXml_contract reads the element content; its flag decides
                        // whether the closing tag below is consumed.
                        _result.m_RESPONSE_ERROR_POSITION = INTEGER.FromXml_contract(x, out _bChildEndTag);
                        if (_bChildEndTag)
                        {

                            x.MinSize(26);

                            if ((*(uint*)(x.pBuffer + (x.nPos << 1)) - 0x002f003cu
                                | *(long*)(x.pBuffer + ((x.nPos + 2) << 1)) - 0x0050005300450052L
                                | *(long*)(x.pBuffer + ((x.nPos + 6) << 1)) - 0x00450053004e004fL
                                | *(long*)(x.pBuffer + ((x.nPos + 10) << 1)) - 0x005200520045002dL
                                | *(long*)(x.pBuffer + ((x.nPos + 14) << 1)) - 0x0050002d0052004fL
                                | *(long*)(x.pBuffer + ((x.nPos + 18) << 1)) - 0x005400490053004fL
                                | *(uint*)(x.pBuffer + ((x.nPos + 22) << 1)) - 0x004f0049u
                                | *(ushort*)(x.pBuffer + ((x.nPos + 24) << 1)) - 0x004eu) != 0L)
                            {
                                x.ScanEndTag("RESPONSE-ERROR-POSITION");
                            }
                            
                            x.nPos += 25;

                            if (*(ushort*)(x.pBuffer + (x.nPos << 1)) == '>')
                            {
                                x.nPos++;
                            }
                            else
                            {
                                x.SkipToTagClose();
                            }
                        }
                    }

                    x.nTagLevel--;
                    x.Skip();
                    x.nTagLevel++;
                    x.sTags[x.nTagLevel] = @"RESPONSE-ERROR-REF";

                    // Same scheme for an 18-character name (four 64-bit blocks and one 32-bit
                    // block). '<' plus the name is 19 characters and '</' plus the name is 20.
                    x.MinSize(20);

                    if (*(ushort*)(x.pBuffer + (x.nPos << 1)) == '<' && *(ushort*)(x.pBuffer + ((x.nPos + 16) << 1)) == 'R'
                        && (*(long*)(x.pBuffer + ((x.nPos + 1) << 1)) - 0x0050005300450052L
                        | *(long*)(x.pBuffer + ((x.nPos + 5) << 1)) - 0x00450053004e004fL
                        | *(long*)(x.pBuffer + ((x.nPos + 9) << 1)) - 0x005200520045002dL
                        | *(long*)(x.pBuffer + ((x.nPos + 13) << 1)) - 0x0052002d0052004fL
                        | *(uint*)(x.pBuffer + ((x.nPos + 17) << 1)) - 0x00460045u) == 0L
                        && x.IsTagEnd(19))
                    {
                        x.nPos += 19;

                        _result.m_RESPONSE_ERROR_REF = LIN_ERROR_RESPONSERESPONSE_ERROR_REF.FromXml_contract(x, out _bChildEndTag);
                        if (_bChildEndTag)
                        {

                            x.MinSize(21);

                            if ((*(uint*)(x.pBuffer + (x.nPos << 1)) - 0x002f003cu
                                | *(long*)(x.pBuffer + ((x.nPos + 2) << 1)) - 0x0050005300450052L
                                | *(long*)(x.pBuffer + ((x.nPos + 6) << 1)) - 0x00450053004e004fL
                                | *(long*)(x.pBuffer + ((x.nPos + 10) << 1)) - 0x005200520045002dL
                                | *(long*)(x.pBuffer + ((x.nPos + 14) << 1)) - 0x0052002d0052004fL
                                | *(uint*)(x.pBuffer + ((x.nPos + 18) << 1)) - 0x00460045u) != 0L)
                            {
                                x.ScanEndTag("RESPONSE-ERROR-REF");
                            }
                            
                            x.nPos += 20;

                            if (*(ushort*)(x.pBuffer + (x.nPos << 1)) == '>')
                            {
                                x.nPos++;
                            }
                            else
                            {
                                x.SkipToTagClose();
                            }
                        }
                    }

                    // Returns to this element's level and skips to whatever follows the last
                    // child.
                    x.nTagLevel--;
                    x.Skip();
                }
                else
                {
                    // When no end tag is to be scanned, no children are read and all three
                    // properties stay null.
                    x.Skip();
                }

                return _result;
            }
        }

    }
}
