/*
 * Writes and reads an XML container whose children are TRACE-REF elements, kept as
 * BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF objects. WriteXml writes the start tag, each
 * non-null reference, then the end tag, and ToXml adds a trailing CR LF. The scanner overload of
 * FromXml loops over TRACE-REF start tags and passes each body to the reference class's parser. It
 * consumes each child's end tag here and stops at the first content that does not match.
 */
using ValreRex.Xml.Dialects.File_BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS;
namespace ValreRex.ASLL
{
    public partial class BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS
    {
        /// <summary>
        /// Property for Xml child element TRACE-REF
        /// </summary>
        protected System.Collections.Generic.List<BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF> m_TRACE_REF;
        /// <summary>
        /// A null list means there are no TRACE-REF children, and the setter stores the given
        /// reference unchanged.
        /// </summary>
        public System.Collections.Generic.List<BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF> TRACE_REF
        {
            set
            {
                m_TRACE_REF = value;
            }
            get
            {
                return m_TRACE_REF;
            }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Runs RuntimeGuard.Check, writes the element, then ends it with CR LF.
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) 
        {
            // Reserves room for '<', '>', CR, LF and one spare character, plus the tag name.
            int iLen = 5+sTag.Length;
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Null entries are skipped, and a null list writes an empty element.
            if (m_TRACE_REF != null)
            {
                foreach (BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF oContent in m_TRACE_REF)
                {
                    if (oContent != null)
                    {
                        // The type argument equals the name the reference class compares against,
                        // so no xsi:type attribute is written for these children.
                        oContent.ToXml(sbXml, "TRACE-REF", "BURST-PATTERN-EVENT-TRIGGERINGTRACE-REFSTRACE-REF");
                    }
                } // foreach
            }
            sbXml.WriteEndTag(sTag);
        }
        public static BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is created for the TRACE-REFS root and disposed when the using block
            // ends.
            using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "TRACE-REFS", false)) 
            {
                bool bScanEndTag;
                return FromXml(scan, out bScanEndTag);
            }
        }
        /// <summary>
        /// The cursor must be right after this element's tag name. The out flag reports whether
        /// content, and so an end tag, follows.
        /// </summary>
        internal static unsafe BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS FromXml(global::Native.XmlStreamScanner scan, out bool bScanEndTag) 
        {
            BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS m = new BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS();
            bScanEndTag = true;
            if (scan.m__pcin[scan.m_iIndex] == '>')
                scan.m_iIndex += 1;
            else 
            {
                bScanEndTag = scan.m_bScanTag();
            }
            if (bScanEndTag)
            {
                scan.m_iElementStack += 1;
                // Pushes the child name onto the scanner's element stack while the loop runs, and
                // pops it after the loop.
                scan.m_aElementStack[scan.m_iElementStack] = "TRACE-REF";
                while (true) 
                {
                    scan.SkipWhiteSpace();
                    // Buffers enough characters for the unaligned reads at fixed offsets up to 10
                    // characters ahead.
                    scan.EnsureCapacity(11);

                    // The child tag is recognised by '<', a first-character check, two 64-bit
                    // comparisons against constants and a final character, then m_Skip(10).
                    if ( (scan.m__pcin[scan.m_iIndex] == '<')
                        && (scan.m__pcin[scan.m_iIndex+1] == 'T')
                        && (*(long*)(scan.m__pcin + scan.m_iIndex + 1) == 18859102617862228L)
                        && (*(long*)(scan.m__pcin + scan.m_iIndex + 5) == 19422125583302725L)
                        && (scan.m__pcin[scan.m_iIndex+9] == 'F')
                        && scan.m_Skip(10))
                    {
                        // Skips '<' and the nine-character name so the child parser starts at '>'
                        // or its attributes.
                        scan.m_iIndex += 10;
                        // The list is created on the first child only, so an element with no
                        // children round-trips as a null list.
                        if (m.m_TRACE_REF == null)
                            m.m_TRACE_REF = new System.Collections.Generic.List<BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF>();
                        bool bScanAfterAttributes;
                        m.m_TRACE_REF.Add(BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF.FromXml(scan, out bScanAfterAttributes)); 
                        // When the child reports content, its end tag, made of two opening
                        // characters and the name, is checked and consumed here. A mismatch goes
                        // to ScanEndTagFailed.
                        if (bScanAfterAttributes)
                        {
                            scan.EnsureCapacity(12);
                            // Is it correct end tag?
                            if ( (*(uint*)(scan.m__pcin + scan.m_iIndex) != 3080252u)
                                || (*(long*)(scan.m__pcin + scan.m_iIndex + 2) != 18859102617862228L)
                                || (*(long*)(scan.m__pcin + scan.m_iIndex + 6) != 19422125583302725L)
                                || (scan.m__pcin[scan.m_iIndex+10] != 'F'))
                                scan.ScanEndTagFailed("TRACE-REF");
                            // 11 is the two-character end-tag opening plus the nine-character
                            // name. A '>' straight after is taken directly, and anything else is
                            // left to SkipWhiteSpaceAndForward.
                            scan.m_iIndex += 11;
                            if (scan.m__pcin[scan.m_iIndex] == '>')
                                scan.m_iIndex += 1;
                            else 
                            {
                                scan.SkipWhiteSpaceAndForward();
                            }
                        }
                    }
                    else
                        break;
                }
                // Drops unused capacity once all children are read.
                if (m.m_TRACE_REF != null)
                    m.m_TRACE_REF.TrimExcess();
                scan.m_iElementStack -= 1;
                scan.SkipWhiteSpace();
            }
            else
            {
                scan.SkipWhiteSpace();
            }
            // Returns without consuming this container's own end tag, which is left to the caller
            // as signalled by the out flag.
            return m; 
        }

    }
}
