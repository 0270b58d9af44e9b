/*
 * Reads and writes an element holding a mixed, ordered list of three connector kinds, stored
 * together as ARIdentifiable. ToXml calls cni, which tests each list entry against
 * ASSEMBLY_SW_CONNECTOR, DELEGATION_SW_CONNECTOR and PASS_THROUGH_SW_CONNECTOR, and writes the
 * entry with the tag of each type it matches. FromXml wraps the string in a scanner and passes it
 * to cnj. Each pass of cnj's loop tries the three start tags in that fixed order against the raw
 * buffer. The first match hands the body to that type's parse method (asn, dmt or jew), then
 * checks its close tag. When no tag matches, the loop ends. Children of different kinds may
 * therefore be interleaved in any order, and their order is kept in m_Choice.
 */
using TXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPECONNECTORS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class COMPOSITION_SW_COMPONENT_TYPECONNECTORS
    {
        /// <summary>
        /// Stays null until the first connector is parsed. Entries of any other ARIdentifiable type
        /// are kept in the list but are never written by cni.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        public List<ARIdentifiable> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // cni writes the element without a trailing line break; ToXml adds the CRLF
            // afterwards.
            cni(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void cni(XmlStreamWriter sbXml, string sTag)
        {
            // With an sTag of CONNECTORS, which has 10 characters, this requests 15.
            int capTag = 5 + sTag.Length;
            sbXml.Capacity((uint)capTag);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (m_Choice != null)
            {
                foreach (var ox in m_Choice)
                {
                    // Each cast yields null for a null entry or a non-matching type, so such
                    // entries write nothing.
                    ASSEMBLY_SW_CONNECTOR sASSEMBLY_SW_CONNECTOR = ox as ASSEMBLY_SW_CONNECTOR;
                    if (sASSEMBLY_SW_CONNECTOR != null)
                    {
                        sASSEMBLY_SW_CONNECTOR.ToXml(sbXml, "ASSEMBLY-SW-CONNECTOR", "ASSEMBLY-SW-CONNECTOR");
                    }
                    DELEGATION_SW_CONNECTOR sDELEGATION_SW_CONNECTOR = ox as DELEGATION_SW_CONNECTOR;
                    if (sDELEGATION_SW_CONNECTOR != null)
                    {
                        sDELEGATION_SW_CONNECTOR.ToXml(sbXml, "DELEGATION-SW-CONNECTOR", "DELEGATION-SW-CONNECTOR");
                    }
                    PASS_THROUGH_SW_CONNECTOR sPASS_THROUGH_SW_CONNECTOR = ox as PASS_THROUGH_SW_CONNECTOR;
                    if (sPASS_THROUGH_SW_CONNECTOR != null)
                    {
                        sPASS_THROUGH_SW_CONNECTOR.ToXml(sbXml, "PASS-THROUGH-SW-CONNECTOR", "PASS-THROUGH-SW-CONNECTOR");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static COMPOSITION_SW_COMPONENT_TYPECONNECTORS FromXml(string sXml)
        {
            // The using block disposes the scanner, and the end-tag flag from cnj is discarded.
            using (TXmlScanner xs = new TXmlScanner(sXml, "CONNECTORS", false))
            {
                return cnj(xs, out var _);
            }
        }
        internal unsafe static COMPOSITION_SW_COMPONENT_TYPECONNECTORS cnj(TXmlScanner s, out bool bScanEndTag)
        {
            COMPOSITION_SW_COMPONENT_TYPECONNECTORS result = new COMPOSITION_SW_COMPONENT_TYPECONNECTORS();
            bScanEndTag = true;
            // A '>' at the current position is consumed; otherwise ScanHeadEnd finishes the start
            // tag, and its result decides whether content is read.
            if (s.sBuf[s.iBuf] == '>')
            {
                s.iBuf++;
            }
            else
            {
                bScanEndTag = s.ScanHeadEnd();
            }
            if (bScanEndTag)
            {
                while (true)
                {
                    s.SkipSpace();
                    // Reset on every pass, so it tells whether this pass matched one of the three
                    // kinds.
                    ARIdentifiable _ARIdentifiable = null;
                    // Each alternative pushes its own name on the EndTag stack only while it is
                    // tried, and pops it right after, whether or not it matched.
                    s.iEndTag++;
                    s.EndTag[s.iEndTag] = "ASSEMBLY-SW-CONNECTOR";
                    // The 23 covers '<', four-character words at offsets 1 to 20, the two-byte
                    // word at offset 21, and offset 22 for VerifyTagChar.
                    s.Capacity(23);
                    if ((s.sBuf[s.iBuf] == '<') && ((*(long*)(s.sBuf + s.iBuf + 1) - 19422129880760385L) == 0L) && ((*(long*)(s.sBuf + s.iBuf + 5) - 25051599349088333L) == 0L) && ((*(long*)(s.sBuf + s.iBuf + 9) - 12666747619573805L) == 0L) && ((*(long*)(s.sBuf + s.iBuf + 13) - 21955383196057667L) == 0L) && ((*(long*)(s.sBuf + s.iBuf + 17) - 22236883941785669L) == 0L) && ((uint)(*(ushort*)(s.sBuf + s.iBuf + 21) - 82) == 0L) && s.VerifyTagChar(22))
                    {
                        // Skips '<' and the 21 name characters, so asn starts right after the
                        // name.
                        s.iBuf += 22;
                        if (_ARIdentifiable != null)
                        {
                            throw new XmlScanException(Error.RepInBottom, "ASSEMBLY-SW-CONNECTOR", s.Line);
                        }
                        _ARIdentifiable = ASSEMBLY_SW_CONNECTOR.asn(s, out var b);
                        // When b is true, the connector's close tag must come next.
                        if (b)
                        {
                            s.Capacity(24);
                            // This uses the same long constants shifted one character right, after
                            // an int check on the two leading characters. All differences are ORed
                            // into one test, and nonzero means a mismatch. Capacity 24 is the 23
                            // characters compared plus the one read after advancing 23.
                            if ((*(int*)(s.sBuf + s.iBuf) - 3080252 | (*(long*)(s.sBuf + s.iBuf + 2) - 19422129880760385L) | (*(long*)(s.sBuf + s.iBuf + 6) - 25051599349088333L) | (*(long*)(s.sBuf + s.iBuf + 10) - 12666747619573805L) | (*(long*)(s.sBuf + s.iBuf + 14) - 21955383196057667L) | (*(long*)(s.sBuf + s.iBuf + 18) - 22236883941785669L) | (uint)(*(ushort*)(s.sBuf + s.iBuf + 22) - 82)) != 0L)
                            {
                                s.ScanEndTagError("ASSEMBLY-SW-CONNECTOR");
                            }
                            s.iBuf += 23;
                            // A '>' straight after the name closes the tag; otherwise
                            // LineColSkipLeft is called to handle what follows.
                            if (s.sBuf[s.iBuf] == '>')
                            {
                                s.iBuf++;
                            }
                            else
                            {
                                s.LineColSkipLeft();
                            }
                        }
                    }
                    s.iEndTag--;
                    // The delegation form is only tried when the assembly form did not match on
                    // this pass. That keeps one child per pass.
                    if (_ARIdentifiable == null)
                    {
                        s.iEndTag++;
                        s.EndTag[s.iEndTag] = "DELEGATION-SW-CONNECTOR";
                        // The 25 covers offsets 0 to 24: words up to offset 20, an int at 21, a
                        // ushort at 23, and offset 24 for VerifyTagChar.
                        s.Capacity(25);
                        if ((s.sBuf[s.iBuf] == '<') && ((*(long*)(s.sBuf + s.iBuf + 1) - 19422099815071812L) == 0L) && ((*(long*)(s.sBuf + s.iBuf + 5) - 20548034081390663L) == 0L) && ((*(long*)(s.sBuf + s.iBuf + 9) - 23362616345624655L) == 0L) && ((*(long*)(s.sBuf + s.iBuf + 13) - 22236810925899863L) == 0L) && ((*(long*)(s.sBuf + s.iBuf + 17) - 18859119797469262L) == 0L) && ((*(int*)(s.sBuf + s.iBuf + 21) - 5177428) == 0L) && ((uint)(*(ushort*)(s.sBuf + s.iBuf + 23) - 82) == 0L) && s.VerifyTagChar(24))
                        {
                            // 24 is '<' plus 23 name characters.
                            s.iBuf += 24;
                            if (_ARIdentifiable != null)
                            {
                                throw new XmlScanException(Error.RepInBottom, "DELEGATION-SW-CONNECTOR", s.Line);
                            }
                            _ARIdentifiable = DELEGATION_SW_CONNECTOR.dmt(s, out var b);
                            if (b)
                            {
                                s.Capacity(26);
                                // Capacity 26 covers the 25 characters compared here and the one
                                // read at offset 25 after advancing.
                                if ((*(int*)(s.sBuf + s.iBuf) - 3080252 | (*(long*)(s.sBuf + s.iBuf + 2) - 19422099815071812L) | (*(long*)(s.sBuf + s.iBuf + 6) - 20548034081390663L) | (*(long*)(s.sBuf + s.iBuf + 10) - 23362616345624655L) | (*(long*)(s.sBuf + s.iBuf + 14) - 22236810925899863L) | (*(long*)(s.sBuf + s.iBuf + 18) - 18859119797469262L) | (*(int*)(s.sBuf + s.iBuf + 22) - 5177428) | (uint)(*(ushort*)(s.sBuf + s.iBuf + 24) - 82)) != 0L)
                                {
                                    s.ScanEndTagError("DELEGATION-SW-CONNECTOR");
                                }
                                s.iBuf += 25;
                                if (s.sBuf[s.iBuf] == '>')
                                {
                                    s.iBuf++;
                                }
                                else
                                {
                                    s.LineColSkipLeft();
                                }
                            }
                        }
                        s.iEndTag--;
                    }
                    // The pass-through form is tried last, only when neither earlier form matched.
                    if (_ARIdentifiable == null)
                    {
                        s.iEndTag++;
                        s.EndTag[s.iEndTag] = "PASS-THROUGH-SW-CONNECTOR";
                        // The 27 covers offsets 0 to 26: six long words from offset 1 to 24, a
                        // ushort at 25, and offset 26 for VerifyTagChar.
                        s.Capacity(27);
                        if ((s.sBuf[s.iBuf] == '<') && ((*(long*)(s.sBuf + s.iBuf + 1) - 23362779553529936L) == 0L) && ((*(long*)(s.sBuf + s.iBuf + 5) - 23081257333424173L) == 0L) && ((*(long*)(s.sBuf + s.iBuf + 9) - 20266503271415887L) == 0L) && ((*(long*)(s.sBuf + s.iBuf + 13) - 12666747619573805L) == 0L) && ((*(long*)(s.sBuf + s.iBuf + 17) - 21955383196057667L) == 0L) && ((*(long*)(s.sBuf + s.iBuf + 21) - 22236883941785669L) == 0L) && ((uint)(*(ushort*)(s.sBuf + s.iBuf + 25) - 82) == 0L) && s.VerifyTagChar(26))
                        {
                            // 26 is '<' plus 25 name characters.
                            s.iBuf += 26;
                            if (_ARIdentifiable != null)
                            {
                                throw new XmlScanException(Error.RepInBottom, "PASS-THROUGH-SW-CONNECTOR", s.Line);
                            }
                            _ARIdentifiable = PASS_THROUGH_SW_CONNECTOR.jew(s, out var b);
                            if (b)
                            {
                                s.Capacity(28);
                                // Capacity 28 is the 27 characters compared plus the one read
                                // after advancing 27.
                                if ((*(int*)(s.sBuf + s.iBuf) - 3080252 | (*(long*)(s.sBuf + s.iBuf + 2) - 23362779553529936L) | (*(long*)(s.sBuf + s.iBuf + 6) - 23081257333424173L) | (*(long*)(s.sBuf + s.iBuf + 10) - 20266503271415887L) | (*(long*)(s.sBuf + s.iBuf + 14) - 12666747619573805L) | (*(long*)(s.sBuf + s.iBuf + 18) - 21955383196057667L) | (*(long*)(s.sBuf + s.iBuf + 22) - 22236883941785669L) | (uint)(*(ushort*)(s.sBuf + s.iBuf + 26) - 82)) != 0L)
                                {
                                    s.ScanEndTagError("PASS-THROUGH-SW-CONNECTOR");
                                }
                                s.iBuf += 27;
                                if (s.sBuf[s.iBuf] == '>')
                                {
                                    s.iBuf++;
                                }
                                else
                                {
                                    s.LineColSkipLeft();
                                }
                            }
                        }
                        s.iEndTag--;
                    }
                    // No kind matched, so the content is not a connector, for example the parent's
                    // close tag, and the loop stops without consuming it.
                    if (_ARIdentifiable == null)
                    {
                        break;
                    }
                    if (result.m_Choice == null)
                    {
                        result.m_Choice = new List<ARIdentifiable>();
                    }
                    result.m_Choice.Add(_ARIdentifiable);
                }
                if (result.m_Choice != null)
                {
                    // The list's capacity is trimmed once all connectors are read.
                    result.m_Choice.TrimExcess();
                }
                // Skips trailing whitespace so the caller resumes at the next token.
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return result;
        }
    }
}
