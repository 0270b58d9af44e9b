/*
 * Converts a parameter port annotation between its object form and XML text, in both directions.
 * ToXml and ToXmlbase write a start tag with optional S and T attributes, then up to four child
 * elements, each written by the child type's own ToXml. FromXml opens a scanner on a string, and
 * FromXmlbase reads the same layout in the same fixed order by comparing raw UTF-16 buffer words
 * against constants. A child's FromXmlbase leaves its own closing tag to its caller, so this type
 * checks the closing tag of each child it reads and leaves its own closing tag to whoever called
 * it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_PORT_ANNOTATION;
using System;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class PARAMETER_PORT_ANNOTATION : ARObjectBase
    {
        /// <summary>
        /// The four child values. Any of them may be null: a null child is left out when writing,
        /// and a field stays null when its element is absent on reading.
        /// </summary>
        protected MULTILANGUAGE_LONG_NAME m_LABEL;
        protected STRING m_ANNOTATION_ORIGIN;
        protected DOCUMENTATION_BLOCK m_ANNOTATION_TEXT;
        protected PARAMETER_PORT_ANNOTATIONPARAMETER_REF m_PARAMETER_REF;

        public MULTILANGUAGE_LONG_NAME LABEL
        {
            set
            {
                this.m_LABEL = value;
            }
            get
            {
                return this.m_LABEL;
            }
        }

        public STRING ANNOTATION_ORIGIN
        {
            set
            {
                this.m_ANNOTATION_ORIGIN = value;
            }
            get
            {
                return this.m_ANNOTATION_ORIGIN;
            }
        }

        public DOCUMENTATION_BLOCK ANNOTATION_TEXT
        {
            set
            {
                this.m_ANNOTATION_TEXT = value;
            }
            get
            {
                return this.m_ANNOTATION_TEXT;
            }
        }

        public PARAMETER_PORT_ANNOTATIONPARAMETER_REF PARAMETER_REF
        {
            set
            {
                this.m_PARAMETER_REF = value;
            }
            get
            {
                return this.m_PARAMETER_REF;
            }
        }

        /// <summary>
        /// Entry point for writing. It runs RuntimeGuard.Check first, writes the element through
        /// ToXmlbase, then appends a CRLF after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlbase(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes one element: the start tag and its attributes, the non-null children in fixed
        /// order, then the end tag through End. sTag must not be null, because its Length is read
        /// first.
        /// </summary>
        internal void ToXmlbase(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size before appending: fixed overhead plus eight per character
            // of S and T. Example: with sTag "PARAMETER-PORT-ANNOTATION" (25 characters), m_S null
            // and m_T of 3 characters, the estimate is 5+25+5+0+5+24+25+12 = 101.
            int size = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 25 + 12;
            
            sbXml.Reserve((uint) size);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // Whenever the caller's expected type name differs, including a null sType, the
            // element carries an explicit xsi:type naming this type.
            if (sType != "PARAMETER-PORT-ANNOTATION")
                sbXml.Append(" xsi:type=\"PARAMETER-PORT-ANNOTATION\"");

            // S and T are written only when non-null, and their values go through AppendEscaped.
            // The size estimate above allows eight output characters per value character for them.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append("\"");
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append("\"");
            }

            sbXml.Append(">\r\n");

            // Children are written in this order, which is the order FromXmlbase expects. If one
            // side changes without the other, reading leaves the moved element unread.
            if (m_LABEL != null)
            {
                m_LABEL.ToXml(sbXml, "LABEL", "MULTILANGUAGE-LONG-NAME");
            }

            if (m_ANNOTATION_ORIGIN != null)
            {
                m_ANNOTATION_ORIGIN.ToXml(sbXml, "ANNOTATION-ORIGIN", "STRING");
            }

            if (m_ANNOTATION_TEXT != null)
            {
                m_ANNOTATION_TEXT.ToXml(sbXml, "ANNOTATION-TEXT", "DOCUMENTATION-BLOCK");
            }

            if (m_PARAMETER_REF != null)
            {
                m_PARAMETER_REF.ToXml(sbXml, "PARAMETER-REF", "PARAMETER-PORT-ANNOTATIONPARAMETER-REF");
            }

            sbXml.End(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be a PARAMETER-PORT-ANNOTATION
        /// element, after the same RuntimeGuard.Check as ToXml.
        /// </summary>
        public static PARAMETER_PORT_ANNOTATION FromXml(string sXml)
        {
            RuntimeGuard.Check();
            const string slltag = "PARAMETER-PORT-ANNOTATION";

            // The scanner is disposed when parsing ends, including when an XmlScanException
            // escapes. The end-tag flag from FromXmlbase is discarded here.
            using (XmlScanner sxml = new XmlScanner(sXml, slltag, false))
            {
                return FromXmlbase(sxml, out _);
            }
        }

        /// <summary>
        /// Reads one element, starting inside its start tag just past the element name: first the
        /// attribute list, then, when bScanEndTag is true, the four optional children in fixed
        /// order. bScanEndTag tells the caller whether a closing tag follows that the caller must
        /// check itself, as this method does for each child.
        /// </summary>
        internal static unsafe PARAMETER_PORT_ANNOTATION FromXmlbase(XmlScanner sxml, out bool bScanEndTag)
        {
            PARAMETER_PORT_ANNOTATION obj = new PARAMETER_PORT_ANNOTATION();
            // Flags that reject a second S or a second T attribute with ERR__ELEM_MULTIPLE.
            int sSeen = 0;
            int tSeen = 0;
            for (;;)
            {
                // Each pass reads two characters at once as one 32-bit word, so EnsureBuffer(2)
                // must come first. A match consumes those two characters and reads the attribute
                // value.
                sxml.SkipWhitespace();
                sxml.EnsureBuffer(2);
                // CurrentAttribute holds the name being tested at each comparison and is cleared
                // once the attribute list ends.
                sxml.CurrentAttribute = "S";
                if (*(uint*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) == 3997779)
                {
                    sxml.Pos += 2;
                    // A repeated S throws rather than overwriting the first value; T is handled
                    // the same way below.
                    if (sSeen != 0)
                    {
                        throw new XmlScanException(Error.ERR__ELEM_MULTIPLE, "S", sxml.Location);
                    }
                    obj.m_S = sxml.ReadAttributeValue();
                    sSeen = 1;
                }
                else
                {
                    sxml.CurrentAttribute = "T";
                    if (*(uint*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) == 3997780)
                    {
                        sxml.Pos += 2;
                        if (tSeen != 0)
                        {
                            throw new XmlScanException(Error.ERR__ELEM_MULTIPLE, "T", sxml.Location);
                        }
                        obj.m_T = sxml.ReadAttributeValue();
                        tSeen = 1;
                    }
                    else
                    {
                        // When neither S nor T matches, the loop ends on the one-character
                        // terminator or the two-character form. Anything else is skipped as an
                        // unknown attribute by SkipAttribute, so extra attributes do not stop
                        // parsing.
                        if (*(ushort*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) == 62
                            || *(ushort*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) == 47
                            && *(ushort*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 1) * 2u)) == 62)
                        {
                            break;
                        }
                        sxml.SkipAttribute();
                    }
                }
            }
            sxml.CurrentAttribute = null;
            bScanEndTag = true;

            // The one-character terminator leaves the flag true and is consumed here. Otherwise
            // ScanTagClose decides the flag.
            if (*(ushort*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) == 62)
            {
                sxml.Pos++;
            }
            else
            {
                bScanEndTag = sxml.ScanTagClose();
            }

            // Each child slot below follows one pattern: Depth rises and ElementPath records the
            // expected name, the opening name is compared in place, and the child type parses
            // itself. Its closing tag is then checked here, and Depth drops back.
            if (bScanEndTag)
            {
                sxml.SkipWhitespace();
                sxml.Depth++;
                sxml.ElementPath[sxml.Depth] = "LABEL";
                // Seven characters cover the opening character, the five letters of LABEL, and one
                // more for IsNameEnd(6).
                sxml.EnsureBuffer(7);
                // The first two characters are tested one by one for a quick reject. The word
                // comparisons then subtract each expected constant and OR the differences, so the
                // result is zero only when every difference is zero. IsNameEnd(6) rejects a longer
                // name that merely starts with LABEL.
                if (*(ushort*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) == 60
                    && *(ushort*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 1) * 2u)) == 76
                    && (*(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 1) * 2u)) - 19422056865136716L
                        | *(ushort*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 5) * 2u)) - 76) == 0
                    && sxml.IsNameEnd(6))
                {
                    // Moves past the opening character and the five name letters, leaving the
                    // scanner inside the child's start tag, where the child's FromXmlbase begins.
                    sxml.Pos += 6;
                    obj.m_LABEL = MULTILANGUAGE_LONG_NAME.FromXmlbase(sxml, out bool bLabelEndTag);
                    if (bLabelEndTag)
                    {
                        // The closing tag is a two-character prefix word plus the five name
                        // letters, seven characters in all, with one more buffered for the check
                        // after it. A mismatch goes to EndTagMismatch before Pos advances.
                        sxml.EnsureBuffer(8);
                        if ((*(uint*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) - 3080252
                             | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 2) * 2u)) - 19422056865136716L
                             | *(ushort*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 6) * 2u)) - 76) != 0)
                        {
                            sxml.EndTagMismatch("LABEL");
                        }
                        sxml.Pos += 7;
                        // After the closing name, a lone terminator is consumed directly; anything
                        // else is passed over by SkipToTagEnd.
                        if (*(ushort*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) == 62)
                        {
                            sxml.Pos++;
                        }
                        else
                        {
                            sxml.SkipToTagEnd();
                        }
                    }
                }

                // Whether or not LABEL was found, the next slot starts at the same depth after
                // whitespace. If LABEL is absent, nothing is consumed and the field stays null.
                sxml.Depth--;
                sxml.SkipWhitespace();
                sxml.Depth++;
                sxml.ElementPath[sxml.Depth] = "ANNOTATION-ORIGIN";
                // ANNOTATION-ORIGIN has 17 letters. Opening buffers 19 characters (1 + 17 + 1 for
                // IsNameEnd(18)) and advances 18; closing buffers 20 and advances 19.
                sxml.EnsureBuffer(19);
                if (*(ushort*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) == 60
                    && *(ushort*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 1) * 2u)) == 65
                    && (*(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 1) * 2u)) - 22236858172702785L
                        | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 5) * 2u)) - 20548034081390676L
                        | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 9) * 2u)) - 22236716438782031L
                        | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 13) * 2u)) - 20547978247340114L
                        | *(ushort*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 17) * 2u)) - 78) == 0
                    && sxml.IsNameEnd(18))
                {
                    sxml.Pos += 18;
                    // STRING parses the child itself, and its flag decides whether this method
                    // must still verify the ANNOTATION-ORIGIN closing tag.
                    obj.m_ANNOTATION_ORIGIN = STRING.FromXmlbase(sxml, out bool bOriginEndTag);
                    if (bOriginEndTag)
                    {
                        sxml.EnsureBuffer(20);
                        if ((*(uint*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) - 3080252
                             | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 2) * 2u)) - 22236858172702785L
                             | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 6) * 2u)) - 20548034081390676L
                             | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 10) * 2u)) - 22236716438782031L
                             | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 14) * 2u)) - 20547978247340114L
                             | *(ushort*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 18) * 2u)) - 78) != 0)
                        {
                            sxml.EndTagMismatch("ANNOTATION-ORIGIN");
                        }
                        sxml.Pos += 19;
                        if (*(ushort*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) == 62)
                        {
                            sxml.Pos++;
                        }
                        else
                        {
                            sxml.SkipToTagEnd();
                        }
                    }
                }

                sxml.Depth--;
                sxml.SkipWhitespace();
                sxml.Depth++;
                sxml.ElementPath[sxml.Depth] = "ANNOTATION-TEXT";
                // ANNOTATION-TEXT has 15 letters, compared as three 64-bit words, one 32-bit word
                // and a single character. Opening buffers 17 and advances 16; closing buffers 18
                // and advances 17.
                sxml.EnsureBuffer(17);
                if (*(ushort*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) == 60
                    && *(ushort*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 1) * 2u)) == 65
                    && (*(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 1) * 2u)) - 22236858172702785L
                        | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 5) * 2u)) - 20548034081390676L
                        | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 9) * 2u)) - 23644091322335311L
                        | *(uint*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 13) * 2u)) - 5767237
                        | *(ushort*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 15) * 2u)) - 84) == 0
                    && sxml.IsNameEnd(16))
                {
                    sxml.Pos += 16;
                    obj.m_ANNOTATION_TEXT = DOCUMENTATION_BLOCK.FromXmlbase(sxml, out bool bTextEndTag);
                    if (bTextEndTag)
                    {
                        sxml.EnsureBuffer(18);
                        if ((*(uint*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) - 3080252
                             | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 2) * 2u)) - 22236858172702785L
                             | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 6) * 2u)) - 20548034081390676L
                             | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 10) * 2u)) - 23644091322335311L
                             | *(uint*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 14) * 2u)) - 5767237
                             | *(ushort*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 16) * 2u)) - 84) != 0)
                        {
                            sxml.EndTagMismatch("ANNOTATION-TEXT");
                        }
                        sxml.Pos += 17;
                        if (*(ushort*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) == 62)
                        {
                            sxml.Pos++;
                        }
                        else
                        {
                            sxml.SkipToTagEnd();
                        }
                    }
                }

                sxml.Depth--;
                sxml.SkipWhitespace();
                sxml.Depth++;
                sxml.ElementPath[sxml.Depth] = "PARAMETER-REF";
                // PARAMETER-REF has 13 letters. Opening buffers 15 and advances 14; closing
                // buffers 16 and advances 15.
                sxml.EnsureBuffer(15);
                if (*(ushort*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) == 60
                    && *(ushort*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 1) * 2u)) == 80
                    && (*(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 1) * 2u)) - 18296225677770832L
                        | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 5) * 2u)) - 19422134174810189L
                        | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 9) * 2u)) - 19422125583302738L
                        | *(ushort*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 13) * 2u)) - 70) == 0
                    && sxml.IsNameEnd(14))
                {
                    sxml.Pos += 14;
                    obj.m_PARAMETER_REF = PARAMETER_PORT_ANNOTATIONPARAMETER_REF.FromXmlbase(sxml, out bool bRefEndTag);
                    if (bRefEndTag)
                    {
                        sxml.EnsureBuffer(16);
                        // A closing tag that does not match PARAMETER-REF is reported through
                        // EndTagMismatch before the position moves past it.
                        if ((*(uint*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) - 3080252
                             | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 2) * 2u)) - 18296225677770832L
                             | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 6) * 2u)) - 19422134174810189L
                             | *(long*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 10) * 2u)) - 19422125583302738L
                             | *(ushort*) ((nint) sxml.Buffer + (nint) ((sxml.Pos + 14) * 2u)) - 70) != 0)
                        {
                            sxml.EndTagMismatch("PARAMETER-REF");
                        }
                        sxml.Pos += 15;
                        if (*(ushort*) ((nint) sxml.Buffer + (nint) (sxml.Pos * 2u)) == 62)
                        {
                            sxml.Pos++;
                        }
                        else
                        {
                            sxml.SkipToTagEnd();
                        }
                    }
                }

                // The scanner is left at whatever follows the last slot: this element's closing
                // tag, and any element that matched no slot, are left for the caller.
                sxml.Depth--;
                sxml.SkipWhitespace();
            }
            else
            {
                // With no content, no children are read and all four child fields stay null.
                sxml.SkipWhitespace();
            }

            // The returned object has a child field set only for each child element that was
            // found.
            return obj;
        }
    }
}
