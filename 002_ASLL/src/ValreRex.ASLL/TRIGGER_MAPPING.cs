/*
 * Serializes and parses a TRIGGER-MAPPING element that has optional S and T attributes and up to
 * two child references, FIRST-TRIGGER-REF and then SECOND-TRIGGER-REF. ToXml writes the start tag,
 * hands each non-null child to that child's own ToXml, and then closes the tag. The string
 * overload of FromXml builds a scanner and passes it to the scanner overload. That overload reads
 * the attributes, then the children in a fixed order, calling each child type's FromXml on the
 * same scanner. When a child reports that a closing tag follows, this overload checks that closing
 * tag itself.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_MAPPING;
using System.Xml.Serialization;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TRIGGER_MAPPING : ARObjectBase
    {
        protected TRIGGER_MAPPINGFIRST_TRIGGER_REF m_FIRST_TRIGGER_REF;

        protected TRIGGER_MAPPINGSECOND_TRIGGER_REF m_SECOND_TRIGGER_REF;

        public TRIGGER_MAPPINGFIRST_TRIGGER_REF FIRST_TRIGGER_REF
        {
            get
            {
                return m_FIRST_TRIGGER_REF;
            }
            set
            {
                m_FIRST_TRIGGER_REF = value;
            }
        }

        public TRIGGER_MAPPINGSECOND_TRIGGER_REF SECOND_TRIGGER_REF
        {
            get
            {
                return m_SECOND_TRIGGER_REF;
            }
            set
            {
                m_SECOND_TRIGGER_REF = value;
            }
        }

        /// <summary>
        /// Adds the CR LF after the end tag, which ToXmlInternal does not write.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            DevToolsCheckLib.CheckLibraryMethod();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to IncreaseLengthAndCheck before any write: fixed amounts, plus
            // the tag length, plus 8 per char of S and T. For example, sTag "TRIGGER-MAPPING" (15
            // chars), S "ab" and T null give 5+15+5+16+5+0+15+12 = 73. Child elements are not
            // counted in this sum.
            int xmlLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 15 + 12;
            sbXml.IncreaseLengthAndCheck((uint)xmlLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the type the caller expects is not TRIGGER-MAPPING.
            bool TypeHasToBeAdded = sType != "TRIGGER-MAPPING";
            if (TypeHasToBeAdded == true)
            {
                sbXml.Write(" xsi:type=\"TRIGGER-MAPPING\"");
            }
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            // The start tag ends with '>' plus CR LF, so each child element starts on its own
            // line.
            sbXml.Write('>', '\r', '\n');
            // Children are written in the order FromXml expects them. A null child is left out,
            // and FromXml accepts that because it treats each child as optional.
            if (m_FIRST_TRIGGER_REF != null)
            {
                m_FIRST_TRIGGER_REF!.ToXml(sbXml, "FIRST-TRIGGER-REF", "TRIGGER-MAPPINGFIRST-TRIGGER-REF");
            }
            if (m_SECOND_TRIGGER_REF != null)
            {
                m_SECOND_TRIGGER_REF!.ToXml(sbXml, "SECOND-TRIGGER-REF", "TRIGGER-MAPPINGSECOND-TRIGGER-REF");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static TRIGGER_MAPPING? FromXml(string sXml)
        {
            DevToolsCheckLib.CheckLibraryMethod();
            using XmlStreamScan s = new XmlStreamScan(sXml, "TRIGGER-MAPPING", false);
            // Whether the root element had an end tag is discarded here.
            bool dummy;
            return TRIGGER_MAPPING.FromXml(s, out dummy);
        }

        internal static unsafe TRIGGER_MAPPING? FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // In the attribute loop, each pass skips whitespace, tries S and then T, and stops at
            // '>' or '/>'. The two attributes may come in either order, and anything else goes to
            // UnknownOrSuperfluousAttribute.
            TRIGGER_MAPPING Result = new TRIGGER_MAPPING();
            bool HasToBeInitialized_S = false;
            bool HasToBeInitialized_T = false;
            for (; ; )
            {
                s.ScanSpWS();
                s.IncreaseLengthAndCheck(2); // Be prepared for '/>'
                // Reads the attribute letter and the char after it as one 32-bit value. On a match
                // it skips both chars, throws ATTRIBUTE_OCCURS_TWICE if S was already read, and
                // otherwise reads the value with ScanString.
                s.Attribute = "S"; if (*(uint*)(s.pBufferChars + s.iByteIndex) == (61L << 16 | 'S')) { s.iByteIndex += 2; if (HasToBeInitialized_S) { throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "S", s.Name); } Result.m_S = s.ScanString(); HasToBeInitialized_S = true; continue; }
                s.Attribute = "T"; if (*(uint*)(s.pBufferChars + s.iByteIndex) == (61L << 16 | 'T')) { s.iByteIndex += 2; if (HasToBeInitialized_T) { throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE, "T", s.Name); } Result.m_T = s.ScanString(); HasToBeInitialized_T = true; continue; }
                if (*(ushort*)(s.pBufferChars + s.iByteIndex) == '>' || (*(ushort*)(s.pBufferChars + s.iByteIndex) == '/' && *(ushort*)(s.pBufferChars + (s.iByteIndex + 1)) == '>')) break;
                s.UnknownOrSuperfluousAttribute();
            }
            s.Attribute = null;
            // A plain '>' means content follows. Otherwise ScanEmptyTag decides, and a false
            // result skips all child parsing, which leaves both references null.
            bScanEndTag = true;
            if (*(ushort*)(s.pBufferChars + s.iByteIndex) == '>') { s.iByteIndex++; } else { bScanEndTag = s.ScanEmptyTag(); }
            if (bScanEndTag)
            {
                s.ScanSpWS();
                // The expected child name is pushed on vStackELEs. It is popped again after the
                // attempt whether or not the child was found.
                s.vStackELEs[++s.iStackPointer] = "FIRST-TRIGGER-REF";
                // Reserves room for the fixed-width reads below, which reach 18 chars past the
                // cursor.
                s.IncreaseLengthAndCheck(19);
                // Parsing <FIRST-TRIGGER-REF>
                if (*(ushort*)(s.pBufferChars + s.iByteIndex) == '<' && *(ushort*)(s.pBufferChars + (s.iByteIndex + 1)) == 'F' && *((long*)(s.pBufferChars + (s.iByteIndex + 1))) - 23362775259086918L == 0 && *((long*)(s.pBufferChars + (s.iByteIndex + 5))) - 23081308870475860L == 0 && *((long*)(s.pBufferChars + (s.iByteIndex + 9))) - 19422078340366409L == 0 && *((long*)(s.pBufferChars + (s.iByteIndex + 13))) - 19422125583302738L == 0 && *(ushort*)(s.pBufferChars + (s.iByteIndex + 17)) == 'F' && s.CheckLength(18))
                {
                    // The cursor skips only the tag name, so the child's FromXml starts at the
                    // child's own attributes. If the start tag does not match, nothing is consumed
                    // and FIRST_TRIGGER_REF stays null.
                    s.iByteIndex += 18;
                    bool dummy;
                    Result.m_FIRST_TRIGGER_REF = TRIGGER_MAPPINGFIRST_TRIGGER_REF.FromXml(s, out dummy)!;
                    // dummy holds the child's bScanEndTag. Only a child with content has a closing
                    // tag that must be checked here, and a mismatch goes to WrongEndTag.
                    if (dummy == true)
                    {
                        // 20 covers the 19 chars compared as the closing tag plus the one char
                        // tested right after the skip.
                        s.IncreaseLengthAndCheck(20);
                        if (*(uint*)(s.pBufferChars + s.iByteIndex) != (47L << 16 | '<') || *((long*)(s.pBufferChars + (s.iByteIndex + 2))) - 23362775259086918L != 0 || *((long*)(s.pBufferChars + (s.iByteIndex + 6))) - 23081308870475860L != 0 || *((long*)(s.pBufferChars + (s.iByteIndex + 10))) - 19422078340366409L != 0 || *((long*)(s.pBufferChars + (s.iByteIndex + 14))) - 19422125583302738L != 0 || *(ushort*)(s.pBufferChars + (s.iByteIndex + 18)) != 'F') s.WrongEndTag("FIRST-TRIGGER-REF");
                        // After the closing name, a next char equal to the fixed value is consumed
                        // in one step. Any other char is passed to
                        // ScanWhitespaceAndClosingAngularBracket.
                        s.iByteIndex += 19; if (*(ushort*)(s.pBufferChars + s.iByteIndex) == 62) { s.iByteIndex++; } else { s.ScanWhitespaceAndClosingAngularBracket(); }
                    }
                }
                s.iStackPointer--;
                s.ScanSpWS();
                // SECOND-TRIGGER-REF is tried only after the FIRST-TRIGGER-REF attempt, so the two
                // children are recognized only in that order.
                s.vStackELEs[++s.iStackPointer] = "SECOND-TRIGGER-REF";
                // Here the reads reach 19 chars past the cursor. The closing-tag check below
                // reserves 21: the 20 compared chars plus one.
                s.IncreaseLengthAndCheck(20);
                // Parsing <SECOND-TRIGGER-REF>
                if (*(ushort*)(s.pBufferChars + s.iByteIndex) == '<' && *(ushort*)(s.pBufferChars + (s.iByteIndex + 1)) == 'S' && *((long*)(s.pBufferChars + (s.iByteIndex + 1))) - 22236810927472723L == 0 && *((long*)(s.pBufferChars + (s.iByteIndex + 5))) - 23644091321679950L == 0 && *((long*)(s.pBufferChars + (s.iByteIndex + 9))) - 19985028293918802L == 0 && *((long*)(s.pBufferChars + (s.iByteIndex + 13))) - 23081141369176133L == 0 && *(uint*)(s.pBufferChars + (s.iByteIndex + 17)) == (70L << 16 | 'E') && s.CheckLength(19))
                {
                    s.iByteIndex += 19;
                    bool dummy;
                    Result.m_SECOND_TRIGGER_REF = TRIGGER_MAPPINGSECOND_TRIGGER_REF.FromXml(s, out dummy)!;
                    if (dummy == true)
                    {
                        s.IncreaseLengthAndCheck(21);
                        if (*(uint*)(s.pBufferChars + s.iByteIndex) != (47L << 16 | '<') || *((long*)(s.pBufferChars + (s.iByteIndex + 2))) - 22236810927472723L != 0 || *((long*)(s.pBufferChars + (s.iByteIndex + 6))) - 23644091321679950L != 0 || *((long*)(s.pBufferChars + (s.iByteIndex + 10))) - 19985028293918802L != 0 || *((long*)(s.pBufferChars + (s.iByteIndex + 14))) - 23081141369176133L != 0 || *(uint*)(s.pBufferChars + (s.iByteIndex + 18)) != (70L << 16 | 'E')) s.WrongEndTag("SECOND-TRIGGER-REF");
                        s.iByteIndex += 20; if (*(ushort*)(s.pBufferChars + s.iByteIndex) == 62) { s.iByteIndex++; } else { s.ScanWhitespaceAndClosingAngularBracket(); }
                    }
                }
                s.iStackPointer--;
                s.ScanSpWS();
            }
            else
            {
                s.ScanSpWS();
            }
            // This method does not consume its own closing tag. bScanEndTag tells the caller that
            // one follows, just as this method handles it for its two children.
            return Result;
        }
    }
}
