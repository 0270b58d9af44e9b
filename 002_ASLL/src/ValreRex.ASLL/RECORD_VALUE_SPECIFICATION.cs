/*
 * Reads and writes a RECORD-VALUE-SPECIFICATION XML element with optional S and T attributes and
 * three optional children: SHORT-LABEL, VARIATION-POINT and FIELDS. ToXml wraps ToXmlInternal and
 * adds a line break. ToXmlInternal writes the start tag and its attributes, then each non-null
 * child through that child's own ToXml, then the end tag. FromXml(string) opens a scanner on the
 * text and hands it to the scanner overload. That overload walks the UTF-16 buffer by pointer from
 * s.pos: attributes first, then each child in fixed order, handing each child to its type's
 * FromXml and checking its closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RECORD_VALUE_SPECIFICATION;
using System;

using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Defines the value for a record. \n This value specification aggregates the actual values/value specifications for its VALUE-SPECIFICATIONs.
    /// Tags: FIELDS
    /// </summary>
    public partial class RECORD_VALUE_SPECIFICATION : ARObjectBase
    {
        /// <summary>
        /// Complex type IDENTIFIER
        /// </summary>
        protected IDENTIFIER m_SHORT_LABEL;

        /// <summary>
        /// Optional.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Complex type RECORD-VALUE-SPECIFICATION.FIELDS
        /// </summary>
        protected RECORD_VALUE_SPECIFICATIONFIELDS m_FIELDS;




        public IDENTIFIER SHORT_LABEL
        {
            get => m_SHORT_LABEL;
			set => m_SHORT_LABEL = value;
		}

        /// <summary>
        /// Optional.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
			set => m_VARIATION_POINT = value;
		}

        public RECORD_VALUE_SPECIFICATIONFIELDS FIELDS
        {
            get => m_FIELDS;
			set => m_FIELDS = value;
		}





        /// <summary>
        /// Public write entry: it resets ProtectionGuard, writes the whole element, and then ends
        /// it with a carriage return and line feed, so the element ends on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ProtectionGuard.ResetOnset();
            
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);

        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is only a size hint for PreAllocate. Each attribute value is budgeted at 8
            // characters per input character. For example, with tag "RECORD-VALUE-SPECIFICATION"
            // (26 characters) and both S and T null, the hint is 5+26+5+0+5+0+26+12 = 79.
            int nLength = 5/*tag*/ + sTag.Length + 5/*type*/
                + (m_S != null ? m_S.Length * 8 : 0) + 5/*type*/
                + (m_T != null ? m_T.Length * 8 : 0) + 26/*attribute "xsi:type"*/
                + 12
                ;

            sbXml.PreAllocate((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // element type. This marks the concrete type when it is written in a place declared
            // for another type.
            if (sType != "RECORD-VALUE-SPECIFICATION")
            {
                sbXml.Append(" xsi:type=\"RECORD-VALUE-SPECIFICATION\"");
            }

            // S and T are each written only when non-null. A null value leaves out the attribute
            // rather than writing it empty.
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

            // The start tag is closed and followed by a line break before any child is written.
            sbXml.Append('>', '\r', '\n');


            // Children are written in the order SHORT-LABEL, VARIATION-POINT, FIELDS. The scanner
            // overload of FromXml only matches them in that order. A null child is skipped.
            if (m_SHORT_LABEL != null)
            {
                m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");			    
		    }


            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");			    
		    }


            if (m_FIELDS != null)
            {
                // This FIELDS ToXml overload takes only the tag name and no type argument.
                m_FIELDS.ToXml(sbXml, "FIELDS");
			}

            sbXml.AppendEndTag(sTag);
  
        }



        /// <summary>
        /// Public read entry: it resets ProtectionGuard and scans text whose root element is
        /// expected to be RECORD-VALUE-SPECIFICATION. The scanner is disposed when the using block
        /// ends, and the end-tag flag is discarded.
        /// </summary>
        public static RECORD_VALUE_SPECIFICATION FromXml(string sXml)
        {
            ProtectionGuard.ResetOnset();

            using (XmlScanner scanner = new XmlScanner(sXml, "RECORD-VALUE-SPECIFICATION", false))
            {
                bool bScanEndTag;
                return FromXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with s.pos just past the element name. Each buffer position is one UTF-16
        /// character, so character index pos sits at byte offset pos * 2 from sbPtr. On return,
        /// bScanEndTag tells the caller whether content and a closing tag follow. When it is false,
        /// the caller must not look for a closing tag.
        /// </summary>
        internal static unsafe RECORD_VALUE_SPECIFICATION FromXml(XmlScanner s, out bool bScanEndTag)
        {
            RECORD_VALUE_SPECIFICATION _rec = new RECORD_VALUE_SPECIFICATION();
            // These flags record which attributes were already read, so that a repeated S or T can
            // be rejected.
            bool bSFlag = false;
            bool bTFlag = false;
            while (true)
            {
                s.ResetTextZero();
                // At least two characters must be available before the 32-bit and two-character
                // reads below.
                s.Ensure(2);

                s.strCurrScanTag = "S";
                // The two characters of the attribute name and its '=' are compared in one 32-bit
                // read. On a match, pos steps past both before the value is read.
                if (*(UInt32*)(s.sbPtr + (s.pos * 2)) == 0x003D0053u/*S=*/) //lint !e826
                {
                    s.pos += 2;
                    // A second S on the same element throws TagAlreadyPresent instead of
                    // overwriting the first value.
                    if (bSFlag)
                    {
                        throw new XmlScanException(Error.TagAlreadyPresent, "S", s.strXml);
                    }
                    _rec.m_S = s.GetValueFromString();
                    bSFlag = true;
                    continue;
                }

                s.strCurrScanTag = "T";
                if (*(UInt32*)(s.sbPtr + (s.pos * 2)) == 0x003D0054u/*T=*/) //lint !e826
                {
                    s.pos += 2;
                    // A second T on the same element is rejected the same way as a repeated S.
                    if (bTFlag)
                    {
                        throw new XmlScanException(Error.TagAlreadyPresent, "T", s.strXml);
                    }
                    _rec.m_T = s.GetValueFromString();
                    bTFlag = true;
                    continue;
                }

                // A '>' or "/>" ends the attribute list. Neither is consumed here; the code after
                // the loop handles them.
                if (*(UInt16*)(s.sbPtr + (s.pos * 2)) == (UInt16)'>' || // "yyy>"
                   (*(UInt16*)(s.sbPtr + (s.pos * 2)) == (UInt16)'/' &&
                    *(UInt16*)(s.sbPtr + ((s.pos + 1) * 2)) == (UInt16)'>'))  // "zzz/>"
                {
                    break;
                }

                // Any other attribute or text is passed to the scanner, and the loop then tests
                // again at the new position.
                s.ScanNextAttribute();
            }

            s.strCurrScanTag = null;
            bScanEndTag = true;
            // A '>' right here means the element has content, so it is consumed and bScanEndTag
            // stays true. Otherwise ScanEndOfElement decides. When it returns false, no children
            // are read and the record keeps only its attributes.
            if (*(UInt16*)(s.sbPtr + (s.pos * 2)) == (UInt16)'>')
            {
                s.pos++;
            }
            else    // the ">" is not yet present -> scan the next parts of the string
            {
                bScanEndTag = s.ScanEndOfElement();
            }

            if (bScanEndTag)
            {
                // Tags are located in SCHOICE/SEQUENCE
                s.ResetTextZero();

                // The nesting level and tag path are set before each child is probed. They are
                // restored right after the probe, whether or not the child is present.
                s.iXmlLevel++;
                s.strTagPath[s.iXmlLevel] = "SHORT-LABEL";
                // "<SHORT-LABEL" is 12 characters: '<' plus the 11-letter name. Ensure(13)
                // guarantees one more character, which CheckCompareEnd(12) examines just past the
                // name.
                s.Ensure(13);
                // The single-character test on the first letter rules out most other tags before
                // the wider 64-bit and 32-bit reads of the rest of the name. If there is no match,
                // nothing is consumed and the field stays null.
                if (*(UInt16*)(s.sbPtr + (s.pos * 2)) == (UInt16)'<' && // "<"
                    *(UInt16*)(s.sbPtr + ((s.pos + 1) * 2)) == (UInt16)'S' && // "SHORT-LABEL>"
                    *(UInt64*)(s.sbPtr + ((s.pos + 1) * 2)) == 0x0052004F00480053ul && //SHOR
                    *(UInt64*)(s.sbPtr + ((s.pos + 5) * 2)) == 0x0041004C002D0054ul && //T-LA
                    *(UInt32*)(s.sbPtr + ((s.pos + 9) * 2)) == 0x00450042u && //BE
                    *(UInt16*)(s.sbPtr + ((s.pos + 11) * 2)) == (UInt16)'L' &&  //L
                    s.CheckCompareEnd(12))
                {
                    s.pos += 12;
                    // The child parser consumes the rest of the start tag and the content. Its
                    // bEndFound works like this method's bScanEndTag: a closing tag is checked
                    // only when it is true.
                    _rec.m_SHORT_LABEL = IDENTIFIER.FromXml(s, out bool bEndFound);
                    if (bEndFound)
                    {
                        // "</SHORT-LABEL" is 13 characters; the 14th covers the following '>'. A
                        // mismatch is reported through ReportEndTagMissingOrWrong, and pos then
                        // advances by 13 in either case.
                        s.Ensure(14);
                        if (*(UInt32*)(s.sbPtr + (s.pos * 2)) != 0x002F003Cu ||   // "</"
                            *(UInt64*)(s.sbPtr + ((s.pos + 2) * 2)) != 0x0052004F00480053ul || //SHOR
                            *(UInt64*)(s.sbPtr + ((s.pos + 6) * 2)) != 0x0041004C002D0054ul ||  //T-LA
                            *(UInt32*)(s.sbPtr + ((s.pos + 10) * 2)) != 0x00450042u ||  //BE
                            *(UInt16*)(s.sbPtr + ((s.pos + 12) * 2)) != (UInt16)'L')   //L
                        {
                            s.ReportEndTagMissingOrWrong("SHORT-LABEL");
                        }
                        s.pos += 13;
                        if (*(UInt16*)(s.sbPtr + (s.pos * 2)) == (UInt16)'>')   // "zzz>"
                        {
                            s.pos++;
                        }
                        else    // the ">" is not yet present -> scan the next parts of the string
                        {
                            s.ScanEndOfEndTag();
                        }
                    }
                }
                // The level is returned to this element's own depth before the next child is
                // probed, so each probe runs one level deeper than this element.
                s.iXmlLevel--;
                s.ResetTextZero();
                s.iXmlLevel++;
                s.strTagPath[s.iXmlLevel] = "VARIATION-POINT";
                // "<VARIATION-POINT" is '<' plus 15 letters, so 16 characters. Ensure(17) leaves
                // room for the character that CheckCompareEnd(16) examines.
                s.Ensure(17);
                if (*(UInt16*)(s.sbPtr + (s.pos * 2)) == (UInt16)'<' && // "<"
                    *(UInt16*)(s.sbPtr + ((s.pos + 1) * 2)) == (UInt16)'V' && // "VARIATION-POINT>"
                    *(UInt64*)(s.sbPtr + ((s.pos + 1) * 2)) == 0x0049005200410056ul && //VARI
                    *(UInt64*)(s.sbPtr + ((s.pos + 5) * 2)) == 0x004F004900540041ul && //ATIO
                    *(UInt64*)(s.sbPtr + ((s.pos + 9) * 2)) == 0x004F0050002D004Eul && //N-PO
                    *(UInt32*)(s.sbPtr + ((s.pos + 13) * 2)) == 0x004E0049u && //IN
                    *(UInt16*)(s.sbPtr + ((s.pos + 15) * 2)) == (UInt16)'T' &&  //T
                    s.CheckCompareEnd(16))
                {
                    s.pos += 16;
                    _rec.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bool bEndFound);
                    if (bEndFound)
                    {
                        // "</VARIATION-POINT" is 17 characters, and the 18th is for the closing
                        // '>'.
                        s.Ensure(18);
                        if (*(UInt32*)(s.sbPtr + (s.pos * 2)) != 0x002F003Cu ||   // "</"
                            *(UInt64*)(s.sbPtr + ((s.pos + 2) * 2)) != 0x0049005200410056ul || //VARI
                            *(UInt64*)(s.sbPtr + ((s.pos + 6) * 2)) != 0x004F004900540041ul ||  //ATIO
                            *(UInt64*)(s.sbPtr + ((s.pos + 10) * 2)) != 0x004F0050002D004Eul ||  //N-PO
                            *(UInt32*)(s.sbPtr + ((s.pos + 14) * 2)) != 0x004E0049u || //IN
                            *(UInt16*)(s.sbPtr + ((s.pos + 16) * 2)) != (UInt16)'T')   //T
                        {
                            s.ReportEndTagMissingOrWrong("VARIATION-POINT");
                        }
                        s.pos += 17;
                        if (*(UInt16*)(s.sbPtr + (s.pos * 2)) == (UInt16)'>')   // "zzz>"
                        {
                            s.pos++;
                        }
                        else    // the ">" is not yet present -> scan the next parts of the string
                        {
                            s.ScanEndOfEndTag();
                        }
                    }
                }
                s.iXmlLevel--;
                s.ResetTextZero();
                s.iXmlLevel++;
                s.strTagPath[s.iXmlLevel] = "FIELDS";
                // "<FIELDS" is 7 characters, so Ensure(8) covers the character at offset 7 that
                // CheckCompareEnd(7) examines.
                s.Ensure(8);
                if (*(UInt16*)(s.sbPtr + (s.pos * 2)) == (UInt16)'<' && // "<"
                    *(UInt16*)(s.sbPtr + ((s.pos + 1) * 2)) == (UInt16)'F' && // "FIELDS>"
                    *(UInt64*)(s.sbPtr + ((s.pos + 1) * 2)) == 0x004C004500490046ul && //FIEL
                    *(UInt32*)(s.sbPtr + ((s.pos + 5) * 2)) == 0x00530044u && //DS
                    s.CheckCompareEnd(7))
                {
                    s.pos += 7;
                    // FIELDS is the last child probed. Anything still at s.pos after this,
                    // including a child out of order, is left for the caller.
                    _rec.m_FIELDS = RECORD_VALUE_SPECIFICATIONFIELDS.FromXml(s, out bool bEndFound);
                    if (bEndFound)
                    {
                        // "</FIELDS" is 8 characters, and the 9th is for the closing '>'.
                        s.Ensure(9);
                        if (*(UInt32*)(s.sbPtr + (s.pos * 2)) != 0x002F003Cu ||   // "</"
                            *(UInt64*)(s.sbPtr + ((s.pos + 2) * 2)) != 0x004C004500490046ul || //FIEL
                            *(UInt32*)(s.sbPtr + ((s.pos + 6) * 2)) != 0x00530044u) //DS
                        {
                            s.ReportEndTagMissingOrWrong("FIELDS");
                        }
                        s.pos += 8;
                        if (*(UInt16*)(s.sbPtr + (s.pos * 2)) == (UInt16)'>')   // "zzz>"
                        {
                            s.pos++;
                        }
                        else    // the ">" is not yet present -> scan the next parts of the string
                        {
                            s.ScanEndOfEndTag();
                        }

                    }
                }
                // The level goes back to this element's depth, which balances the last increment
                // before control returns to the caller.
                s.iXmlLevel--;
                s.ResetTextZero();
            }
            else
            {
                s.ResetTextZero();
            }
            return _rec;
        }


    }

}
