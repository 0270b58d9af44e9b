/*
 * Writes and reads an XML element whose children are a repeated choice among three redundancy
 * element types, all kept in one ARObjectBase list. On output, type tests choose the tag for each
 * entry. On input, each pass of the loop tries the CRC, HASH and M-OUT-OF-N start tags in that
 * order and parses the first one that matches. A pass that matches none ends the loop. The
 * scanner's nCurPos, nLevel and sXmlTag are shared with the child parsers, and each alternative
 * raises and restores nLevel around its own attempt.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS;
using ValreRex.Xml.Helper;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS
    {
        /// <summary>
        /// Keeps the children in their input order. Entries of any other type, and null entries,
        /// produce no output because none of the type tests matches them.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice { get { return m_Choice; } set { m_Choice = value; } }
        /// <summary>
        /// Writes the element through OOP_ToXml and then adds the line break that OOP_ToXml leaves
        /// out.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            OOP_ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void OOP_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Computes five plus the tag length, so "REDUNDANCY-HANDLINGS" (20 characters) gives
            // 25 for SetFlags.
            int nIndentLen = 5 + sTag.Length;
            sbXml.SetFlags((uint)nIndentLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_Choice != null)
            {
                // Each entry is written under the tag that matches its runtime type.
                foreach (var o in m_Choice)
                {
                    if (o is PERSISTENCY_REDUNDANCY_CRC e0)
                        e0.ToXml(sbXml, "PERSISTENCY-REDUNDANCY-CRC", "PERSISTENCY-REDUNDANCY-CRC");
                    if (o is PERSISTENCY_REDUNDANCY_HASH e1)
                        e1.ToXml(sbXml, "PERSISTENCY-REDUNDANCY-HASH", "PERSISTENCY-REDUNDANCY-HASH");
                    if (o is PERSISTENCY_REDUNDANCY_M_OUT_OF_N e2)
                        e2.ToXml(sbXml, "PERSISTENCY-REDUNDANCY-M-OUT-OF-N", "PERSISTENCY-REDUNDANCY-M-OUT-OF-N");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Inside an XML tag one or more XML pairs of tags spanning multiple lines i.e.:
        ///       <STARTTAG>...</STARTTAG>
        ///       <ENDTAG>...</ENDTAG>
        /// Convert tags of type "REDUNDANCY-HANDLINGS" to object PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS
        /// </summary>
        /// <param name="sXml">XML string from which to convert (very important that sXml begins with correct XML start tag, else you will get exception.</param>
        /// <returns>PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS instance</returns>
        public static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner expects a REDUNDANCY-HANDLINGS start tag, and the using block disposes
            // it after parsing.
            using (XmlScan s = new XmlScan(sXml, "REDUNDANCY-HANDLINGS", false))
                return OOP_FromXml(s, out _);
        }
        internal static unsafe PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS OOP_FromXml(XmlScan s, out bool bScanEndTag)
        {
            PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS x = new PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS();
            bScanEndTag = true;
            // A '>' closes the start tag. Otherwise EndTag decides, and when it returns false the
            // loop is skipped and an empty object is returned.
            if (s.pbStart[s.nCurPos] == '>')
                s.nCurPos++;
            else
                bScanEndTag = s.EndTag();
            if (bScanEndTag)
            {
                while (true)
                {
                    s.SkipWhitespace();
                    // Reset on every pass. It holds the one child parsed in this pass, or stays
                    // null when no alternative matched.
                    ARObjectBase m = null;
                    // The level and tag name are set just for this attempt and restored below
                    // whether or not the CRC tag matched.
                    s.nLevel++;
                    s.sXmlTag[s.nLevel] = "PERSISTENCY-REDUNDANCY-CRC";
                    s.Allocate(28);
                    // The three alternatives share the same leading reads and differ at offset 24
                    // ('C', 'H' or 'M'), so that character is tested first to reject the other two
                    // cheaply. The chunk differences are ORed and must all be zero, and only then
                    // is _SkipOrMissingOrBad called.
                    if (s.pbStart[s.nCurPos] == '<' && s.pbStart[s.nCurPos + 24] == 'C' && (*(long*)(s.pbStart + s.nCurPos + 1) - 0x0053005200450050L | *(long*)(s.pbStart + s.nCurPos + 5) - 0x0045005400530049L | *(long*)(s.pbStart + s.nCurPos + 9) - 0x002D00590043004EL | *(long*)(s.pbStart + s.nCurPos + 13) - 0x0055004400450052L | *(long*)(s.pbStart + s.nCurPos + 17) - 0x004E00410044004EL | *(long*)(s.pbStart + s.nCurPos + 21) - 0x0043002D00590043L | (*(uint*)(s.pbStart + s.nCurPos + 25) - 0x00430052u)) == 0 && s._SkipOrMissingOrBad(27))
                    {
                        s.nCurPos += 27;
                        if (m != null) throw new XmlScanException(Error.MultipleChoice, "PERSISTENCY-REDUNDANCY-CRC", s.nLineNo);
                        // The child parser consumes the body and reports whether a closing tag
                        // still has to be checked here.
                        m = PERSISTENCY_REDUNDANCY_CRC.OOP_FromXml(s, out bool bEndTag);
                        if (bEndTag)
                        {
                            s.Allocate(29);
                            // Any nonzero difference means the closing tag is not the expected
                            // one, and ScanLevelError is raised with the CRC tag name.
                            if ((*(uint*)(s.pbStart + s.nCurPos) - 0x2F003Cu | *(long*)(s.pbStart + s.nCurPos + 2) - 0x0053005200450050L | *(long*)(s.pbStart + s.nCurPos + 6) - 0x0045005400530049L | *(long*)(s.pbStart + s.nCurPos + 10) - 0x002D00590043004EL | *(long*)(s.pbStart + s.nCurPos + 14) - 0x0055004400450052L | *(long*)(s.pbStart + s.nCurPos + 18) - 0x004E00410044004EL | *(long*)(s.pbStart + s.nCurPos + 22) - 0x0043002D00590043L | (*(uint*)(s.pbStart + s.nCurPos + 26) - 0x00430052u)) != 0)
                                s.ScanLevelError("PERSISTENCY-REDUNDANCY-CRC");
                            s.nCurPos += 28;
                            if (s.pbStart[s.nCurPos] == '>')
                                s.nCurPos++;
                            else
                                s.EndTagError();
                        }
                    }
                    s.nLevel--;
                    // The HASH alternative is tried only when CRC did not match at this position.
                    if (m == null)
                    {
                        s.nLevel++;
                        s.sXmlTag[s.nLevel] = "PERSISTENCY-REDUNDANCY-HASH";
                        s.Allocate(29);
                        // Same shape as the CRC test, with different constants for the last reads
                        // and one more position consumed on a match (28 rather than 27).
                        if (s.pbStart[s.nCurPos] == '<' && s.pbStart[s.nCurPos + 24] == 'H' && (*(long*)(s.pbStart + s.nCurPos + 1) - 0x0053005200450050L | *(long*)(s.pbStart + s.nCurPos + 5) - 0x0045005400530049L | *(long*)(s.pbStart + s.nCurPos + 9) - 0x002D00590043004EL | *(long*)(s.pbStart + s.nCurPos + 13) - 0x0055004400450052L | *(long*)(s.pbStart + s.nCurPos + 17) - 0x004E00410044004EL | *(long*)(s.pbStart + s.nCurPos + 21) - 0x0048002D00590043L | (*(uint*)(s.pbStart + s.nCurPos + 25) - 0x00530041u) | (*(ushort*)(s.pbStart + s.nCurPos + 27) - 0x48u)) == 0 && s._SkipOrMissingOrBad(28))
                        {
                            s.nCurPos += 28;
                            if (m != null) throw new XmlScanException(Error.MultipleChoice, "PERSISTENCY-REDUNDANCY-HASH", s.nLineNo);
                            m = PERSISTENCY_REDUNDANCY_HASH.OOP_FromXml(s, out bool bEndTag);
                            if (bEndTag)
                            {
                                s.Allocate(30);
                                // Verifies the HASH closing tag in the same way and then expects
                                // '>' after it.
                                if ((*(uint*)(s.pbStart + s.nCurPos) - 0x2F003Cu | *(long*)(s.pbStart + s.nCurPos + 2) - 0x0053005200450050L | *(long*)(s.pbStart + s.nCurPos + 6) - 0x0045005400530049L | *(long*)(s.pbStart + s.nCurPos + 10) - 0x002D00590043004EL | *(long*)(s.pbStart + s.nCurPos + 14) - 0x0055004400450052L | *(long*)(s.pbStart + s.nCurPos + 18) - 0x004E00410044004EL | *(long*)(s.pbStart + s.nCurPos + 22) - 0x0048002D00590043L | (*(uint*)(s.pbStart + s.nCurPos + 26) - 0x00530041u) | (*(ushort*)(s.pbStart + s.nCurPos + 28) - 0x48u)) != 0)
                                    s.ScanLevelError("PERSISTENCY-REDUNDANCY-HASH");
                                s.nCurPos += 29;
                                if (s.pbStart[s.nCurPos] == '>')
                                    s.nCurPos++;
                                else
                                    s.EndTagError();
                            }
                        }
                        s.nLevel--;
                    }
                    // M-OUT-OF-N is tried last, only when neither of the other two matched.
                    if (m == null)
                    {
                        s.nLevel++;
                        s.sXmlTag[s.nLevel] = "PERSISTENCY-REDUNDANCY-M-OUT-OF-N";
                        s.Allocate(35);
                        // This tag needs two more wide reads than the others, so 35 positions are
                        // reserved and 34 are advanced on a match.
                        if (s.pbStart[s.nCurPos] == '<' && s.pbStart[s.nCurPos + 24] == 'M' && (*(long*)(s.pbStart + s.nCurPos + 1) - 0x0053005200450050L | *(long*)(s.pbStart + s.nCurPos + 5) - 0x0045005400530049L | *(long*)(s.pbStart + s.nCurPos + 9) - 0x002D00590043004EL | *(long*)(s.pbStart + s.nCurPos + 13) - 0x0055004400450052L | *(long*)(s.pbStart + s.nCurPos + 17) - 0x004E00410044004EL | *(long*)(s.pbStart + s.nCurPos + 21) - 0x004D002D00590043L | *(long*)(s.pbStart + s.nCurPos + 25) - 0x00540055004F002DL | *(long*)(s.pbStart + s.nCurPos + 29) - 0x002D0046004F002DL | (*(ushort*)(s.pbStart + s.nCurPos + 33) - 0x4Eu)) == 0 && s._SkipOrMissingOrBad(34))
                        {
                            s.nCurPos += 34;
                            if (m != null) throw new XmlScanException(Error.MultipleChoice, "PERSISTENCY-REDUNDANCY-M-OUT-OF-N", s.nLineNo);
                            m = PERSISTENCY_REDUNDANCY_M_OUT_OF_N.OOP_FromXml(s, out bool bEndTag);
                            if (bEndTag)
                            {
                                s.Allocate(36);
                                // Verifies the M-OUT-OF-N closing tag, and a mismatch raises
                                // ScanLevelError with that tag name.
                                if ((*(uint*)(s.pbStart + s.nCurPos) - 0x2F003Cu | *(long*)(s.pbStart + s.nCurPos + 2) - 0x0053005200450050L | *(long*)(s.pbStart + s.nCurPos + 6) - 0x0045005400530049L | *(long*)(s.pbStart + s.nCurPos + 10) - 0x002D00590043004EL | *(long*)(s.pbStart + s.nCurPos + 14) - 0x0055004400450052L | *(long*)(s.pbStart + s.nCurPos + 18) - 0x004E00410044004EL | *(long*)(s.pbStart + s.nCurPos + 22) - 0x004D002D00590043L | *(long*)(s.pbStart + s.nCurPos + 26) - 0x00540055004F002DL | *(long*)(s.pbStart + s.nCurPos + 30) - 0x002D0046004F002DL | (*(ushort*)(s.pbStart + s.nCurPos + 34) - 0x4Eu)) != 0L)
                                    s.ScanLevelError("PERSISTENCY-REDUNDANCY-M-OUT-OF-N");
                                s.nCurPos += 35;
                                if (s.pbStart[s.nCurPos] == '>')
                                    s.nCurPos++;
                                else
                                    s.EndTagError();
                            }
                        }
                        s.nLevel--;
                    }
                    // No alternative matched, so the loop ends with the scanner at that text,
                    // usually the container's closing tag, which the caller consumes.
                    if (m == null)
                        break;
                    // The list is created only when the first child appears, so an element with no
                    // children leaves Choice null.
                    if (x.m_Choice == null)
                        x.m_Choice = new List<ARObjectBase>();
                    x.m_Choice.Add(m);
                }
                if (x.m_Choice != null)
                    x.m_Choice.TrimExcess();
                // Unlike the SYMBOL-PROPS reader, no level is restored here, because each
                // alternative already restored its own.
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return x;
        }
    }
}
