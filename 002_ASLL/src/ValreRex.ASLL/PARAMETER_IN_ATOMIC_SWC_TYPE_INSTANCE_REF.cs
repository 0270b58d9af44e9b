/*
 * Converts one PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF XML element into an object holding four
 * child references, and converts the object back. _ToXml writes the opening tag with optional S
 * and T attributes. It then writes whichever children are present, in a fixed order: port, root
 * parameter, each context entry, target. After that it writes the closing tag, and ToXml wraps the
 * whole call. FromXml sets up an XmlScan over a string and passes it to FromXmlS, which reads the
 * attributes first and then expects the children in that same order. Each child is parsed by its
 * own type's FromXmlS on the shared scanner, so writer and reader must keep the same child order.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    ///  Instanzreferenz auf einen PARAMETER-DATA-PROTOTYPE innerhalb eines atomaren Software-Komponententyps.
    /// </summary>
    public partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF : ARObjectBase
    {
        /// <summary>
        /// Each single child field stays null when its element is absent, and _ToXml then leaves it
        /// out. The parser assigns each of these fields at most once, at that child's fixed slot.
        /// </summary>
        protected PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF m_PORT_PROTOTYPE_REF;
        protected PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF m_ROOT_PARAMETER_DATA_PROTOTYPE_REF;
        /// <summary>
        /// Stays null until the parser finds the first CONTEXT-DATA-PROTOTYPE-REF, so an element
        /// without such children leaves this null rather than an empty list. Entries keep document
        /// order, and _ToXml skips null entries.
        /// </summary>
        protected List<PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> m_CONTEXT_DATA_PROTOTYPE_REF;
        protected PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF m_TARGET_DATA_PROTOTYPE_REF;

        public PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF PORT_PROTOTYPE_REF
        {
            get { return m_PORT_PROTOTYPE_REF; }
            set { m_PORT_PROTOTYPE_REF = value; }
        }

        public PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF ROOT_PARAMETER_DATA_PROTOTYPE_REF
        {
            get { return m_ROOT_PARAMETER_DATA_PROTOTYPE_REF; }
            set { m_ROOT_PARAMETER_DATA_PROTOTYPE_REF = value; }
        }

        /// <summary>
        /// The setter stores the caller's list itself, so later changes the caller makes to that
        /// list appear in the next output.
        /// </summary>
        public List<PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> CONTEXT_DATA_PROTOTYPE_REF
        {
            get { return m_CONTEXT_DATA_PROTOTYPE_REF; }
            set { m_CONTEXT_DATA_PROTOTYPE_REF = value; }
        }

        public PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF TARGET_DATA_PROTOTYPE_REF
        {
            get { return m_TARGET_DATA_PROTOTYPE_REF; }
            set { m_TARGET_DATA_PROTOTYPE_REF = value; }
        }


        /// <summary>
        /// Converts the object data to an XML string
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter to create the XML string representation</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // _ToXml already ends the closing tag with CR LF, so this adds a second line break
            // after the element.
            _ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }


        /// <summary>
        /// Converts the object data to an XML string
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter to create the XML string representation</param>
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to EnsureCapacity. It is the fixed 5+5+5+41+12, plus the length
            // of sTag, plus eight per character of S and of T. For sTag
            // "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF" (41 chars) with S and T null, it gives
            // 5+41+5+5+41+12 = 109. Child elements are not counted in it.
            int nLen =
              5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) +
                5 + (m_T == null ? 0 : m_T.Length * 8) + 41 + 12;
            sbXml.EnsureCapacity((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller passes a type name other than this
            // element's own. A caller using the own name gets a plain start tag.
            if (sType != "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF")
            {
                sbXml.Append(" xsi:type=\"PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF\"");
            }

            // Attribute values go through AppendEscaped. A null attribute is left out, while an
            // empty string still produces S="".
            if (m_S != null)
            {
                sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"');
            }

            sbXml.Append('>', '\r', '\n');

            // Children are written in the order FromXmlS expects. FromXmlS looks for each element
            // only at its own slot, so the two orders must change together.
            if (m_PORT_PROTOTYPE_REF != null)
            {
                m_PORT_PROTOTYPE_REF.ToXml(sbXml, "PORT-PROTOTYPE-REF", "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFPORT-PROTOTYPE-REF");
            }

            if (m_ROOT_PARAMETER_DATA_PROTOTYPE_REF != null)
            {
                m_ROOT_PARAMETER_DATA_PROTOTYPE_REF.ToXml(sbXml, "ROOT-PARAMETER-DATA-PROTOTYPE-REF", "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFROOT-PARAMETER-DATA-PROTOTYPE-REF");
            }

            // A null list and an empty list both write nothing. Each entry gets its own
            // CONTEXT-DATA-PROTOTYPE-REF element.
            if (m_CONTEXT_DATA_PROTOTYPE_REF != null)
            {
                foreach (PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF pASWCTIRCDPR in m_CONTEXT_DATA_PROTOTYPE_REF)
                {
                    if (pASWCTIRCDPR != null)
                    {
                        pASWCTIRCDPR.ToXml(sbXml, "CONTEXT-DATA-PROTOTYPE-REF", "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF");
                    }
                }
            }

            if (m_TARGET_DATA_PROTOTYPE_REF != null)
            {
                m_TARGET_DATA_PROTOTYPE_REF.ToXml(sbXml, "TARGET-DATA-PROTOTYPE-REF", "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF");
            }

            // The closing tag uses the same sTag as the opening tag and is followed by CR LF.
            sbXml.Append("</", sTag, ">\r\n");
        }


        /// <summary>
        /// Creates an instance of PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF from XML data
        /// </summary>
        /// <param name="sXml">XML string, containing the PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF</param>
        /// <returns>The new PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF instance</returns>
        public static PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF FromXml(string sXml)
        {
            // The using block disposes the scanner once FromXmlS returns or throws.
            using (XmlScan s = new XmlScan(sXml, "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not used here; only the built object is returned.
                return PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF.FromXmlS(s, out bScanEndTag);
            }
        }


        /// <summary>
        /// Creates an instance of PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF from XML data
        /// </summary>
        /// <param name="s">XmlScan object, used to get the PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF from a arbitrary string</param>
        /// <param name="bScanEndTag">Shows if scan for the end tag is necessary</param>
        /// <returns>The new PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF instance</returns>
        internal unsafe static PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF FromXmlS(XmlScan s, out bool bScanEndTag)
        {
            // Parsing runs in two phases on the shared scanner. First an attribute loop runs up to
            // '>' or '/>'. Then, only for an element with content, the child elements are read in
            // fixed order. Each child's FromXmlS reports through its flag whether the parent must
            // still match that child's end tag, and this method reports the same to its own
            // caller.
            PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF obj = new PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF();
            bool bSFound = false;
            bool bTFound = false;
            // Each pass handles one attribute or ends the start tag. S and T may come in either
            // order, but each only once.
            for (; ; )
            {
                s.Skip();
                s.HasLessChars(2);
                // Set before each attribute test so that the exception thrown below names the
                // attribute being read.
                s.sLastIdentifier = "S";
                // Two UTF-16 chars are read at once as a little-endian uint, with the first char
                // in the low 16 bits. So ('=' << 16) | 'S' matches the text "S=" with nothing
                // between the two chars.
                if (*(uint*)(s.pStart + s.nPos) == (('=' << 16) | 'S'))
                {
                    // The position moves past "S=" before the duplicate test, so ScanIdentifier
                    // starts at the value.
                    s.nPos += 2;
                    // A second S attribute throws DuplicateAttributeValue instead of overwriting
                    // the first value.
                    if (bSFound)
                    {
                        throw new XmlScanException(Error.DuplicateAttributeValue, s.sLastIdentifier, s.sText);
                    }

                    obj.m_S = s.ScanIdentifier();
                    bSFound = true;
                    continue;
                }

                // Same pattern for T, reached only when the text is not "S=".
                s.sLastIdentifier = "T";
                if (*(uint*)(s.pStart + s.nPos) == (('=' << 16) | 'T'))
                {
                    s.nPos += 2;
                    if (bTFound)
                    {
                        throw new XmlScanException(Error.DuplicateAttributeValue, s.sLastIdentifier, s.sText);
                    }

                    obj.m_T = s.ScanIdentifier();
                    bTFound = true;
                    continue;
                }

                // '>' ends the start tag of an element with content. The position is left on it
                // for the step after the loop.
                if (*(ushort*)(s.pStart + s.nPos) == ('>'))
                {
                    break;
                }

                // "/>" ends a self-closing start tag. Both chars fall within the two chars passed
                // to HasLessChars above.
                if ((*(ushort*)(s.pStart + s.nPos)) == ('/') && 
                *(ushort*)(s.pStart + (s.nPos + 1)) == '>')
                {
                    break;
                }

                // Any other text, for example another attribute name, is handed to SkipUnexpected,
                // and the loop tries again.
                s.SkipUnexpected();
            }


            // No attribute is being read from here on, so the name is cleared.
            s.sLastIdentifier = null;
            bScanEndTag = true;
            // On '>' the element has content: the flag stays true and the position moves past '>'.
            // On "/>" the flag takes the result of ScanTagClose.
            if (*(ushort*)(s.pStart + s.nPos) == '>')
            {
                s.nPos += 1;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }


            // Children are read in this order: PORT-PROTOTYPE-REF,
            // ROOT-PARAMETER-DATA-PROTOTYPE-REF, any number of CONTEXT-DATA-PROTOTYPE-REF, then
            // TARGET-DATA-PROTOTYPE-REF. Each one is optional. One that appears out of this order
            // is not matched at the earlier slot it skipped.
            if (bScanEndTag)
            {
                s.Skip();
                // Each child slot pushes its tag name onto s.levels one level deeper and pops it
                // afterwards, whether or not the child is found.
                s.nLevel++; s.levels[s.nLevel] = "PORT-PROTOTYPE-REF";
                s.HasLessChars(20);
                // '<' and the first letter are checked first, so most mismatches stop early. The
                // name is then compared four chars at a time as longs, with the last two as a
                // uint. Each part is subtracted from its expected value and the differences are
                // ORed, giving zero only when every part matches. "<PORT-PROTOTYPE-REF" is 19
                // chars, hence offsets 1, 5, 9, 13, 17 and ScanClosingTag(19) for the text after
                // them.
                if (*(ushort*)(s.pStart + s.nPos) == '<' && *(ushort*)(s.pStart + (s.nPos + 1)) == 'P'
                    && ((*(long*)(s.pStart + (s.nPos + 1)) - (((long)'T' << 48) | ((long)'R' << 32) | ((long)'O' << 16) | 'P'))
                    | (*(long*)(s.pStart + (s.nPos + 5)) - (((long)'O' << 48) | ((long)'R' << 32) | ((long)'P' << 16) | '-'))
                    | (*(long*)(s.pStart + (s.nPos + 9)) - (((long)'Y' << 48) | ((long)'T' << 32) | ((long)'O' << 16) | 'T'))
                    | (*(long*)(s.pStart + (s.nPos + 13)) - (((long)'R' << 48) | ((long)'-' << 32) | ((long)'E' << 16) | 'P'))
                    | (long)(*(uint*)(s.pStart + (s.nPos + 17)) - (uint)(('F' << 16) | 'E'))) == 0L
                    && s.ScanClosingTag(19))
                {
                    // Moves past "<PORT-PROTOTYPE-REF", so the child's FromXmlS starts at its
                    // attributes, as this method does.
                    s.nPos += 19;
                    bool bEndTag;
                    obj.m_PORT_PROTOTYPE_REF = PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF.FromXmlS(s, out bEndTag);
                    // True means the child had content and its end tag must be matched here. A
                    // self-closed child needs nothing more.
                    if (bEndTag)
                    {
                        s.HasLessChars(21);
                        // "</PORT-PROTOTYPE-REF" is 20 chars: a uint for "</", longs at offsets 2,
                        // 6, 10 and 14, and a uint at 18, combined the same way. HasLessChars(21)
                        // also covers the char after it. Any other end tag goes to UnexpectedTag.
                        if (((long)(*(uint*)(s.pStart + s.nPos) - (uint)(('/' << 16) | '<'))
                        | (*(long*)(s.pStart + (s.nPos + 2)) - (((long)'T' << 48) | ((long)'R' << 32) | ((long)'O' << 16) | 'P'))
                        | (*(long*)(s.pStart + (s.nPos + 6)) - (((long)'O' << 48) | ((long)'R' << 32) | ((long)'P' << 16) | '-'))
                        | (*(long*)(s.pStart + (s.nPos + 10)) - (((long)'Y' << 48) | ((long)'T' << 32) | ((long)'O' << 16) | 'T'))
                        | (*(long*)(s.pStart + (s.nPos + 14)) - (((long)'R' << 48) | ((long)'-' << 32) | ((long)'E' << 16) | 'P'))
                        | (long)(*(uint*)(s.pStart + (s.nPos + 18)) - (uint)(('F' << 16) | 'E'))) != 0L)
                        {
                            s.UnexpectedTag("PORT-PROTOTYPE-REF");
                        }

                        s.nPos += 20;
                        // A '>' directly after the 20 chars is consumed. Anything else is left to
                        // ScanEndTagClose.
                        if (*(ushort*)(s.pStart + s.nPos) == '>')
                        {
                            s.nPos++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }


                    }
                }

                s.nLevel--;
                s.Skip();
                s.nLevel++; s.levels[s.nLevel] = "ROOT-PARAMETER-DATA-PROTOTYPE-REF";
                s.HasLessChars(35);
                // Same test for "<ROOT-PARAMETER-DATA-PROTOTYPE-REF", 34 chars. It uses longs at
                // offsets 1 to 29 in steps of 4 and a single 'F' at 33, hence HasLessChars(35) and
                // ScanClosingTag(34).
                if (*(ushort*)(s.pStart + s.nPos) == '<' && *(ushort*)(s.pStart + (s.nPos + 1)) == 'R'
                    && ((*(long*)(s.pStart + (s.nPos + 1)) - (((long)'T' << 48) | ((long)'O' << 32) | ((long)'O' << 16) | 'R'))
                    | (*(long*)(s.pStart + (s.nPos + 5)) - (((long)'R' << 48) | ((long)'A' << 32) | ((long)'P' << 16) | '-'))
                    | (*(long*)(s.pStart + (s.nPos + 9)) - (((long)'T' << 48) | ((long)'E' << 32) | ((long)'M' << 16) | 'A'))
                    | (*(long*)(s.pStart + (s.nPos + 13)) - (((long)'D' << 48) | ((long)'-' << 32) | ((long)'R' << 16) | 'E'))
                    | (*(long*)(s.pStart + (s.nPos + 17)) - (((long)'-' << 48) | ((long)'A' << 32) | ((long)'T' << 16) | 'A'))
                    | (*(long*)(s.pStart + (s.nPos + 21)) - (((long)'T' << 48) | ((long)'O' << 32) | ((long)'R' << 16) | 'P'))
                    | (*(long*)(s.pStart + (s.nPos + 25)) - (((long)'P' << 48) | ((long)'Y' << 32) | ((long)'T' << 16) | 'O'))
                    | (*(long*)(s.pStart + (s.nPos + 29)) - (((long)'E' << 48) | ((long)'R' << 32) | ((long)'-' << 16) | 'E'))
                    | (long)(uint)(*(ushort*)(s.pStart + (s.nPos + 33)) - 'F')) == 0L
                    && s.ScanClosingTag(34))
                {
                    s.nPos += 34;
                    bool bEndTag;
                    obj.m_ROOT_PARAMETER_DATA_PROTOTYPE_REF = PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF.FromXmlS(s, out bEndTag);
                    if (bEndTag)
                    {
                        s.HasLessChars(36);
                        // The end tag "</ROOT-PARAMETER-DATA-PROTOTYPE-REF" is 35 chars, matched
                        // from offset 0 and then skipped with nPos += 35.
                        if (((long)(*(uint*)(s.pStart + s.nPos) - (uint)(('/' << 16) | '<'))
                        | (*(long*)(s.pStart + (s.nPos + 2)) - (((long)'T' << 48) | ((long)'O' << 32) | ((long)'O' << 16) | 'R'))
                        | (*(long*)(s.pStart + (s.nPos + 6)) - (((long)'R' << 48) | ((long)'A' << 32) | ((long)'P' << 16) | '-'))
                        | (*(long*)(s.pStart + (s.nPos + 10)) - (((long)'T' << 48) | ((long)'E' << 32) | ((long)'M' << 16) | 'A'))
                        | (*(long*)(s.pStart + (s.nPos + 14)) - (((long)'D' << 48) | ((long)'-' << 32) | ((long)'R' << 16) | 'E'))
                        | (*(long*)(s.pStart + (s.nPos + 18)) - (((long)'-' << 48) | ((long)'A' << 32) | ((long)'T' << 16) | 'A'))
                        | (*(long*)(s.pStart + (s.nPos + 22)) - (((long)'T' << 48) | ((long)'O' << 32) | ((long)'R' << 16) | 'P'))
                        | (*(long*)(s.pStart + (s.nPos + 26)) - (((long)'P' << 48) | ((long)'Y' << 32) | ((long)'T' << 16) | 'O'))
                        | (*(long*)(s.pStart + (s.nPos + 30)) - (((long)'E' << 48) | ((long)'R' << 32) | ((long)'-' << 16) | 'E'))
                        | (long)(uint)(*(ushort*)(s.pStart + (s.nPos + 34)) - 'F')) != 0L)
                        {
                            s.UnexpectedTag("ROOT-PARAMETER-DATA-PROTOTYPE-REF");
                        }

                        s.nPos += 35;
                        if (*(ushort*)(s.pStart + s.nPos) == '>')
                        {
                            s.nPos++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }


                    }
                }

                s.nLevel--;
                // The level pushed here stays for the whole loop. Each pass skips whitespace and
                // reads one CONTEXT-DATA-PROTOTYPE-REF.
                s.nLevel++; s.levels[s.nLevel] = "CONTEXT-DATA-PROTOTYPE-REF";
                for (; ; )
                {
                    s.Skip();
                    s.HasLessChars(28);
                    // The loop ends at the first element that is not "<CONTEXT-DATA-PROTOTYPE-REF"
                    // (27 chars, last two as a uint at 25). The position stays on that element for
                    // the TARGET slot.
                    if (*(ushort*)(s.pStart + s.nPos) != '<' || *(ushort*)(s.pStart + (s.nPos + 1)) != 'C'
                        || ((*(long*)(s.pStart + (s.nPos + 1)) - (((long)'T' << 48) | ((long)'N' << 32) | ((long)'O' << 16) | 'C'))
                        | (*(long*)(s.pStart + (s.nPos + 5)) - (((long)'-' << 48) | ((long)'T' << 32) | ((long)'X' << 16) | 'E'))
                        | (*(long*)(s.pStart + (s.nPos + 9)) - (((long)'A' << 48) | ((long)'T' << 32) | ((long)'A' << 16) | 'D'))
                        | (*(long*)(s.pStart + (s.nPos + 13)) - (((long)'O' << 48) | ((long)'R' << 32) | ((long)'P' << 16) | '-'))
                        | (*(long*)(s.pStart + (s.nPos + 17)) - (((long)'Y' << 48) | ((long)'T' << 32) | ((long)'O' << 16) | 'T'))
                        | (*(long*)(s.pStart + (s.nPos + 21)) - (((long)'R' << 48) | ((long)'-' << 32) | ((long)'E' << 16) | 'P'))
                        | (long)(*(uint*)(s.pStart + (s.nPos + 25)) - (uint)(('F' << 16) | 'E'))) != 0L
                        || !s.ScanClosingTag(27))
                    {
                        break;
                    }

                    s.nPos += 27;
                    // The list is created only on the first match, so when no element matches the
                    // field stays null.
                    if (obj.m_CONTEXT_DATA_PROTOTYPE_REF == null)
                    {
                        obj.m_CONTEXT_DATA_PROTOTYPE_REF = new List<PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF>();
                    }

                    bool bEndTag;
                    // Each parsed entry is appended in document order.
                    obj.m_CONTEXT_DATA_PROTOTYPE_REF.Add(PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.FromXmlS(s, out bEndTag));
                    if (bEndTag)
                    {
                        // "</CONTEXT-DATA-PROTOTYPE-REF" is 28 chars; HasLessChars(29) also covers
                        // the char after it.
                        s.HasLessChars(29);
                        if (((long)(*(uint*)(s.pStart + s.nPos) - (uint)(('/' << 16) | '<'))
                        | (*(long*)(s.pStart + (s.nPos + 2)) - (((long)'T' << 48) | ((long)'N' << 32) | ((long)'O' << 16) | 'C'))
                        | (*(long*)(s.pStart + (s.nPos + 6)) - (((long)'-' << 48) | ((long)'T' << 32) | ((long)'X' << 16) | 'E'))
                        | (*(long*)(s.pStart + (s.nPos + 10)) - (((long)'A' << 48) | ((long)'T' << 32) | ((long)'A' << 16) | 'D'))
                        | (*(long*)(s.pStart + (s.nPos + 14)) - (((long)'O' << 48) | ((long)'R' << 32) | ((long)'P' << 16) | '-'))
                        | (*(long*)(s.pStart + (s.nPos + 18)) - (((long)'Y' << 48) | ((long)'T' << 32) | ((long)'O' << 16) | 'T'))
                        | (*(long*)(s.pStart + (s.nPos + 22)) - (((long)'R' << 48) | ((long)'-' << 32) | ((long)'E' << 16) | 'P'))
                        | (long)(*(uint*)(s.pStart + (s.nPos + 26)) - (uint)(('F' << 16) | 'E'))) != 0L)
                        {
                            s.UnexpectedTag("CONTEXT-DATA-PROTOTYPE-REF");
                        }

                        s.nPos += 28;
                        if (*(ushort*)(s.pStart + s.nPos) == '>')
                        {
                            s.nPos++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }


                    }
                }

                // Drops spare list capacity once all entries are read.
                if (obj.m_CONTEXT_DATA_PROTOTYPE_REF != null)
                {
                    obj.m_CONTEXT_DATA_PROTOTYPE_REF.TrimExcess();
                }

                s.nLevel--;
                s.Skip();
                s.nLevel++; s.levels[s.nLevel] = "TARGET-DATA-PROTOTYPE-REF";
                s.HasLessChars(27);
                // "<TARGET-DATA-PROTOTYPE-REF" is 26 chars: longs at offsets 1 to 21 and a single
                // 'F' at 25, hence ScanClosingTag(26).
                if (*(ushort*)(s.pStart + s.nPos) == '<' && *(ushort*)(s.pStart + (s.nPos + 1)) == 'T'
                    && ((*(long*)(s.pStart + (s.nPos + 1)) - (((long)'G' << 48) | ((long)'R' << 32) | ((long)'A' << 16) | 'T'))
                    | (*(long*)(s.pStart + (s.nPos + 5)) - (((long)'D' << 48) | ((long)'-' << 32) | ((long)'T' << 16) | 'E'))
                    | (*(long*)(s.pStart + (s.nPos + 9)) - (((long)'-' << 48) | ((long)'A' << 32) | ((long)'T' << 16) | 'A'))
                    | (*(long*)(s.pStart + (s.nPos + 13)) - (((long)'T' << 48) | ((long)'O' << 32) | ((long)'R' << 16) | 'P'))
                    | (*(long*)(s.pStart + (s.nPos + 17)) - (((long)'P' << 48) | ((long)'Y' << 32) | ((long)'T' << 16) | 'O'))
                    | (*(long*)(s.pStart + (s.nPos + 21)) - (((long)'E' << 48) | ((long)'R' << 32) | ((long)'-' << 16) | 'E'))
                    | (long)(uint)(*(ushort*)(s.pStart + (s.nPos + 25)) - 'F')) == 0L
                    && s.ScanClosingTag(26))
                {
                    s.nPos += 26;
                    bool bEndTag;
                    obj.m_TARGET_DATA_PROTOTYPE_REF = PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.FromXmlS(s, out bEndTag);
                    if (bEndTag)
                    {
                        s.HasLessChars(28);
                        // "</TARGET-DATA-PROTOTYPE-REF" is 27 chars, with the single 'F' at offset
                        // 26, so nPos then moves by 27.
                        if (((long)(*(uint*)(s.pStart + s.nPos) - (uint)(('/' << 16) | '<'))
                        | (*(long*)(s.pStart + (s.nPos + 2)) - (((long)'G' << 48) | ((long)'R' << 32) | ((long)'A' << 16) | 'T'))
                        | (*(long*)(s.pStart + (s.nPos + 6)) - (((long)'D' << 48) | ((long)'-' << 32) | ((long)'T' << 16) | 'E'))
                        | (*(long*)(s.pStart + (s.nPos + 10)) - (((long)'-' << 48) | ((long)'A' << 32) | ((long)'T' << 16) | 'A'))
                        | (*(long*)(s.pStart + (s.nPos + 14)) - (((long)'T' << 48) | ((long)'O' << 32) | ((long)'R' << 16) | 'P'))
                        | (*(long*)(s.pStart + (s.nPos + 18)) - (((long)'P' << 48) | ((long)'Y' << 32) | ((long)'T' << 16) | 'O'))
                        | (*(long*)(s.pStart + (s.nPos + 22)) - (((long)'E' << 48) | ((long)'R' << 32) | ((long)'-' << 16) | 'E'))
                        | (long)(uint)(*(ushort*)(s.pStart + (s.nPos + 26)) - 'F')) != 0L)
                        {
                            s.UnexpectedTag("TARGET-DATA-PROTOTYPE-REF");
                        }

                        s.nPos += 27;
                        if (*(ushort*)(s.pStart + s.nPos) == '>')
                        {
                            s.nPos++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }


                    }
                }

                // After the last slot the position is past whitespace, at whatever follows the
                // children. The caller then matches this element's end tag, since bScanEndTag is
                // true here.
                s.nLevel--;
                s.Skip();
            }
            else
            {
                // A self-closed element has no children, so only the whitespace after it is
                // skipped.
                s.Skip();
            }


            // Attributes and children that were not found remain null in the returned object.
            return obj;
        }

    }
}
