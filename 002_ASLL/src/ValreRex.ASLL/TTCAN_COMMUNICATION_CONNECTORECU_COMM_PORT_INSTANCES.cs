/*
 * Maps an ECU-COMM-PORT-INSTANCES element to and from a list of port objects. ToXml writes an
 * opening tag, then each element of Choice as FRAME-PORT, I-PDU-PORT or I-SIGNAL-PORT according to
 * its runtime type, then the end tag. FromXml wraps the text in an XmlStreamScanner.
 * FromXml_Internal then walks the children, matching each start tag by raw character comparison
 * and passing the scanner to the matching type's FromXml_Internal, which leaves the cursor where
 * this loop continues. On both paths Choice keeps document order, and the parser leaves it null
 * when no child was read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES;
using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TTCAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES
    {
        /// <summary>
        /// Stays null until the parser finds a child, so a parsed instance never holds an empty
        /// list, though a caller may assign one.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        public List<ARIdentifiable> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        //---------------------------------------------
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Only this public entry adds the trailing CRLF; parents that nest this element call
            // ToXml_Internal and lay out their own line breaks.
            ToXml_Internal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // The length hint is the tag name plus five, e.g. 28 for the 23-character
            // ECU-COMM-PORT-INSTANCES.
            uint nTagLen = (uint)(5 + sTag.Length);
            sbXml.SetLength(nTagLen);            // <ACCESSOR>

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            // With a null list, only the opening and end tags are written.
            if (m_Choice != null)
                foreach (ARIdentifiable obj in m_Choice)
                {
                    // Children are written in list order; an element of any other ARIdentifiable
                    // type matches none of the three checks and writes nothing.
                    if (obj is FRAME_PORT) ((FRAME_PORT)obj).ToXml(sbXml, "FRAME-PORT", "FRAME-PORT");  
                    else if (obj is I_PDU_PORT) ((I_PDU_PORT)obj).ToXml(sbXml, "I-PDU-PORT", "I-PDU-PORT");  
                    else if (obj is I_SIGNAL_PORT) ((I_SIGNAL_PORT)obj).ToXml(sbXml, "I-SIGNAL-PORT", "I-SIGNAL-PORT");
                }

            sbXml.WriteEndTag(sTag);                    // </ACCESSOR>
        }

        //---------------------------------------------
        public static TTCAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES FromXml(string sXml)
        {
            // The using block disposes the scanner even when parsing throws XmlScanException.
            using (XmlScanner s = new XmlScanner(sXml, "ECU-COMM-PORT-INSTANCES", false))
            {
                // The end-tag flag has no use at top level and is discarded.
                return FromXml_Internal(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor just after the element name in the opening tag, and returns with
        /// Choice holding the children in document order.
        /// </summary>
        internal unsafe static TTCAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES FromXml_Internal(XmlScanner s, out bool bScanEndTag)
        {
            TTCAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES obj = new TTCAN_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES();

            bScanEndTag = true;
            // A '>' here ends the opening tag at once; otherwise ScanTagEnd consumes the rest of
            // the tag, and its result decides whether child content follows.
            if (*(s.pStart + s.nIndexPtr) == '>')
                s.nIndexPtr += 1;
            else
                bScanEndTag = s.ScanTagEnd();

            // When no content follows, the loop is skipped and an object with a null Choice is
            // returned.
            if (bScanEndTag)
            {
                // Each pass reads one child; the loop exits by return at the first position where
                // none of the three start tags matches.
                do
                {
                    s.PreScan();
                    ARIdentifiable obj2 = null;
                    // The child's name is pushed on the scanner's element stack for this attempt
                    // and popped right after, so errors raised inside can name it and the depth is
                    // the same whichever branch ran.
                    s.nSP += 1;
                    s.strElemStack[s.nSP] = "FRAME-PORT";
                    s.SetLength(12);
                    // Reads the text as 16-bit characters: '<', a single-character precheck at
                    // offset 3, then two 8-byte reads and one 4-byte read covering the ten name
                    // characters. Each subtraction is zero only on an exact match, so OR-ing them
                    // gives zero only if every chunk matches; CheckTagStatement(11) must also
                    // accept the tag.
                    if (*(s.pStart + s.nIndexPtr) == '<'
                        && *(ushort*)(s.pStart + s.nIndexPtr + 3) == 'A'
                        && (((*(ulong*)(s.pStart + s.nIndexPtr + 1)
                        - 21673852384968774UL)
                        | (*(ulong*)(s.pStart + s.nIndexPtr + 5)
                        - 22236866760474693UL)
                        | *(uint*)(s.pStart + s.nIndexPtr + 9) - 5505106U) == 0UL)
                        && s.CheckTagStatement(11))
                    {
                        // Skips '<' plus the ten name characters, leaving the cursor where the
                        // child's own parser expects it.
                        s.nIndexPtr += 11;
                        if (obj2 != null)
                            throw new XmlScanException(Error.DUPLICATED_TAG, "FRAME-PORT", s.sXml);
                        obj2 = FRAME_PORT.FromXml_Internal(s, out bool bScanEndTag2);
                        // The child reports whether it had content needing an end tag; if not, no
                        // closing tag is looked for here.
                        if (bScanEndTag2)
                        {
                            s.SetLength(13);
                            // Same OR-of-differences test, now over the end tag's two leading
                            // characters plus the name; any mismatch goes to ScanError_ExpectEnd.
                            if (((*(uint*)(s.pStart + s.nIndexPtr)
                                - 3080252U)
                                | (*(ulong*)(s.pStart + s.nIndexPtr + 2)
                                - 21673852384968774UL)
                                | (*(ulong*)(s.pStart + s.nIndexPtr + 6)
                                - 22236866760474693UL)
                                | *(uint*)(s.pStart + s.nIndexPtr + 10)
                                - 5505106U)
                                != 0UL)
                                s.ScanError_ExpectEnd("FRAME-PORT");
                            // Advances past the two leading characters and the name, then past '>'
                            // directly, or through SkipTagEnd when other characters come first.
                            s.nIndexPtr += 12;
                            if (*(s.pStart + s.nIndexPtr) == '>')
                                s.nIndexPtr += 1;
                            else
                                s.SkipTagEnd();
                        }
                    }
                    s.nSP -= 1;
                    // Alternatives are tried in order only while nothing has matched, so at most
                    // one child is consumed per pass.
                    if (obj2 == null)
                    {
                        s.nSP += 1;
                        s.strElemStack[s.nSP] = "I-PDU-PORT";
                        s.SetLength(12);
                        // Same test as for FRAME-PORT, for another ten-character name.
                        if (*(s.pStart + s.nIndexPtr) == '<'
                            && *(ushort*)(s.pStart + s.nIndexPtr + 3) == 'P'
                            && (((*(ulong*)(s.pStart + s.nIndexPtr + 1)
                            - 19140642016657481UL)
                            | (*(ulong*)(s.pStart + s.nIndexPtr + 5)
                            - 22236866760474709UL)
                            | *(uint*)(s.pStart + s.nIndexPtr + 9) - 5505106U) == 0UL)
                            && s.CheckTagStatement(11))
                        {
                            s.nIndexPtr += 11;
                            if (obj2 != null)
                                throw new XmlScanException(Error.DUPLICATED_TAG, "I-PDU-PORT", s.sXml);
                            obj2 = I_PDU_PORT.FromXml_Internal(s, out bool bScanEndTag3);
                            if (bScanEndTag3)
                            {
                                s.SetLength(13);
                                if (((*(uint*)(s.pStart + s.nIndexPtr)
                                    - 3080252U)
                                    | (*(ulong*)(s.pStart + s.nIndexPtr + 2)
                                    - 19140642016657481UL)
                                    | (*(ulong*)(s.pStart + s.nIndexPtr + 6)
                                    - 22236866760474709UL)
                                    | *(uint*)(s.pStart + s.nIndexPtr + 10)
                                    - 5505106U)
                                    != 0UL)
                                    s.ScanError_ExpectEnd("I-PDU-PORT");
                                s.nIndexPtr += 12;
                                if (*(s.pStart + s.nIndexPtr) == '>')
                                    s.nIndexPtr += 1;
                                else
                                    s.SkipTagEnd();
                            }
                        }
                        s.nSP -= 1;
                    }
                    if (obj2 == null)
                    {
                        s.nSP += 1;
                        s.strElemStack[s.nSP] = "I-SIGNAL-PORT";
                        s.SetLength(15);
                        // This name is thirteen characters, so three 8-byte reads cover twelve and
                        // a 2-byte read covers the last. The cursor then moves 14, and the end-tag
                        // check spans 16.
                        if (*(s.pStart + s.nIndexPtr) == '<'
                            && *(ushort*)(s.pStart + s.nIndexPtr + 3) == 'S'
                            && (((*(ulong*)(s.pStart + s.nIndexPtr + 1)
                            - 20548029785112649UL)
                            | (*(ulong*)(s.pStart + s.nIndexPtr + 5)
                            - 21392377407995975UL)
                            | (*(ulong*)(s.pStart + s.nIndexPtr + 9)
                            - 23081287397933101UL)
                            | (*(ushort*)(s.pStart + s.nIndexPtr + 13) - 84U))
                            == 0UL)
                            && s.CheckTagStatement(14))
                        {
                            s.nIndexPtr += 14;
                            if (obj2 != null)
                                throw new XmlScanException(Error.DUPLICATED_TAG, "I-SIGNAL-PORT", s.sXml);
                            obj2 = I_SIGNAL_PORT.FromXml_Internal(s, out bool bScanEndTag4);
                            if (bScanEndTag4)
                            {
                                s.SetLength(16);
                                if (((*(uint*)(s.pStart + s.nIndexPtr)
                                    - 3080252U)
                                    | (*(ulong*)(s.pStart + s.nIndexPtr + 2)
                                    - 20548029785112649UL)
                                    | (*(ulong*)(s.pStart + s.nIndexPtr + 6)
                                    - 21392377407995975UL)
                                    | (*(ulong*)(s.pStart + s.nIndexPtr + 10)
                                    - 23081287397933101UL)
                                    | (*(ushort*)(s.pStart + s.nIndexPtr + 14)
                                    - 84U))
                                    != 0UL)
                                    s.ScanError_ExpectEnd("I-SIGNAL-PORT");
                                s.nIndexPtr += 15;
                                if (*(s.pStart + s.nIndexPtr) == '>')
                                    s.nIndexPtr += 1;
                                else
                                    s.SkipTagEnd();
                            }
                        }
                        s.nSP -= 1;
                    }
                    // A parsed child is appended, creating the list on first use, and the loop
                    // goes on to the next sibling.
                    if (obj2 != null)
                    {
                        if (obj.m_Choice == null)
                            obj.m_Choice = new List<ARIdentifiable>();
                        obj.m_Choice.Add(obj2);
                        continue;
                    }
                    // No further child matched, so the list's spare capacity is dropped before
                    // returning.
                    if (obj.m_Choice != null)
                        obj.m_Choice.TrimExcess();
                    // Both exits call PreScan before returning, as each pass does before trying a
                    // child.
                    s.PreScan();
                    return obj;
                }
                while (true);
            }
            s.PreScan();
            return obj;
        }
    }
}
