/*
 * Reads and writes a container element whose TRACE-REF children are parsed and written by
 * STRUCTURED_REQTRACE_REFSTRACE_REF. Writing emits the start tag, then each non-null entry under
 * the tag TRACE-REF, then the end tag. Parsing goes through FromXml2, which pushes TRACE-REF onto
 * the scanner's tag stack, collects children until a different element or an end tag appears, and
 * then pops the stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STRUCTURED_REQTRACE_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    public partial class STRUCTURED_REQTRACE_REFS {
        /// <summary>
        /// Null when no TRACE-REF was parsed or set, in which case only the start and end tags are
        /// written.
        /// </summary>
        protected List<STRUCTURED_REQTRACE_REFSTRACE_REF> m_TRACE_REF;
        public List<STRUCTURED_REQTRACE_REFSTRACE_REF> TRACE_REF { get { return this.m_TRACE_REF; } set { this.m_TRACE_REF = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this._ToXml2(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void _ToXml2(XmlStreamWriter sbXml, string sTag) {
            int iCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_TRACE_REF != null) {
                foreach (STRUCTURED_REQTRACE_REFSTRACE_REF _E in this.m_TRACE_REF) {
                    if (_E != null)
                        _E.ToXml(sbXml, "TRACE-REF", "STRUCTURED-REQTRACE-REFSTRACE-REF");
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static STRUCTURED_REQTRACE_REFS FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner scanner = new XmlScanner(sXml, "TRACE-REFS", false)) {
                bool bScanEndTag_;
                return STRUCTURED_REQTRACE_REFS.FromXml2(scanner, out bScanEndTag_);
            }
        }
        internal static unsafe STRUCTURED_REQTRACE_REFS FromXml2(XmlScanner s, out bool bScanEndTag_) {
            STRUCTURED_REQTRACE_REFS _V = new STRUCTURED_REQTRACE_REFS();
            bScanEndTag_ = true;
            // With '>' the element can hold children. Otherwise the result of ScanEndTag decides,
            // and false leaves the list null and tells the caller that no end tag follows.
            if (*((ushort*)s.Chr + s.i) == '>')
                s.i++;
            else
                bScanEndTag_ = s.ScanEndTag();
            if (bScanEndTag_) {
                s.iTag++;
                s.Tags[s.iTag] = "TRACE-REF";
                for (; ; ) {
                    s.SkipWhite();
                    // The pointer reads below cover 10 characters from s.i, the length of
                    // "<TRACE-REF".
                    s.EnsureCapacity(11);
                    ushort* pTag = (ushort*)s.Chr + s.i;
                    // A zero difference in every packed chunk means the name matched, and
                    // MatchStartType then checks what follows the name. Any mismatch ends the list
                    // instead of throwing.
                    if (pTag[0] != '<' || pTag[1] != 'T'
                        || (*(long*)(pTag + 1) - 0x0043004100520054L      // "TRAC"
                            | *(long*)(pTag + 5) - 0x00450052002D0045L    // "E-RE"
                            | (long)(uint)(pTag[9] - 'F')) != 0L
                        || !s.MatchStartType((uint)@"<TRACE-REF".Length))
                        break;
                    s.i += @"<TRACE-REF".Length;
                    //List
                    if (_V.m_TRACE_REF == null)
                        _V.m_TRACE_REF = new List<STRUCTURED_REQTRACE_REFSTRACE_REF>();
                    bool bScanEndTag;
                    _V.m_TRACE_REF.Add(STRUCTURED_REQTRACE_REFSTRACE_REF.FromXml2(s, out bScanEndTag));
                    // Only a child with content is followed by "</TRACE-REF" and '>'. A different
                    // closing name throws, and a missing '>' goes to ScanEndTagException.
                    if (bScanEndTag) {
                        s.EnsureCapacity(12);
                        ushort* pEnd = (ushort*)s.Chr + s.i;
                        if (((long)(*(uint*)pEnd - 0x002F003CU)                // "</"
                            | *(long*)(pEnd + 2) - 0x0043004100520054L        // "TRAC"
                            | *(long*)(pEnd + 6) - 0x00450052002D0045L        // "E-RE"
                            | (long)(uint)(pEnd[10] - 'F')) != 0L)
                            s.ThrowTagException("TRACE-REF");
                        s.i += @"</TRACE-REF".Length;
                        if (*((ushort*)s.Chr + s.i) == '>')
                            s.i++;
                        else
                            s.ScanEndTagException();
                    }
                }
                // Trims spare capacity only when at least one child was read.
                if (_V.m_TRACE_REF != null)
                    _V.m_TRACE_REF.TrimExcess();
                s.iTag--;
                s.SkipWhite();
            } else {
                s.SkipWhite();
            }
            return _V;
        }
    }
}
