/*
 * Reads and writes a wrapper element that holds a list of REPORTABLE-SECURITY-EVENT-REF children,
 * each of which is parsed and written by the single-entry class in the next file. FromXml(string)
 * opens a scanner on the text for the wrapper tag. The scanner overload then reads the end of the
 * wrapper's start tag and loops over matching child elements. It hands each child to the child's
 * FromXml and consumes the child's closing tag itself whenever the child reports that one follows.
 * Writing mirrors this: WriteXml emits the open tag, calls ToXml on each non-null child and closes
 * the tag, and ToXml adds a trailing CRLF.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFS
{
    /// <summary>
    /// Stays null until the first child is parsed, so a wrapper with no children yields a null list
    /// rather than an empty one; WriteXml treats null and empty the same way.
    /// </summary>
    protected List<IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFSREPORTABLE_SECURITY_EVENT_REF> m_REPORTABLE_SECURITY_EVENT_REF ;

    public List<IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFSREPORTABLE_SECURITY_EVENT_REF> REPORTABLE_SECURITY_EVENT_REF { get => m_REPORTABLE_SECURITY_EVENT_REF ; set => m_REPORTABLE_SECURITY_EVENT_REF = value; }

                /// <summary>
                /// Appends CRLF after the closing tag; WriteXml on its own leaves the writer right
                /// after the final '&gt;'.
                /// </summary>
                public void ToXml(XmlStreamWriter sbXml , string sTag)
                {
                                WriteXml(sbXml, sTag) ;
                                sbXml.Append('\r', '\n') ;
                }

                internal void WriteXml(XmlStreamWriter sbXml , string sTag)
                {
                                // Reserves room for '<', the tag, '>' and CRLF before the
                                // single-character appends, e.g. a 30-character tag gives 35; each
                                // child reserves its own space in its WriteXml.
                                int nLength = 5 + sTag.Length;
                                sbXml.CheckBuffer((uint)nLength) ;
                                sbXml.Append('<') ;
                                sbXml.Append(sTag).Append('>', '\r', '\n');
                                // A null list and null entries are both skipped, so an empty
                                // wrapper is written as open tag, CRLF and close tag. Each child
                                // gets its own type name as sType, so it writes no xsi:type
                                // attribute.
                                if (m_REPORTABLE_SECURITY_EVENT_REF != null)
                                                foreach (var e in m_REPORTABLE_SECURITY_EVENT_REF)
                                                                e?.ToXml(sbXml, "REPORTABLE-SECURITY-EVENT-REF", "IDSM-MODULE-INSTANTIATIONREPORTABLE-SECURITY-EVENT-REFSREPORTABLE-SECURITY-EVENT-REF");
                                sbXml.Append("</").Append(sTag).Append('>');
                }

    /// <summary>
    /// Parses a standalone wrapper; the end-tag flag from the scanner overload is discarded here.
    /// </summary>
    public static unsafe IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFS FromXml(string sXml)
    {
                    using (var s = new XmlScanner(sXml, "REPORTABLE-SECURITY-EVENT-REFS", false))
                    {
                                    bool bScanEndTag;
                                    return FromXml(s, out bScanEndTag);
                    }
    }

    /// <summary>
    /// Expects the scanner to sit where the wrapper's start tag ends. Returns a new object, and
    /// bScanEndTag tells the caller whether a separate closing tag must still be matched.
    /// </summary>
    internal static unsafe IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFS FromXml(XmlScanner s, out bool bScanEndTag)
    {
                    var
                                    e = new IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFS();
                    bScanEndTag = true;
                    // '>' completes the start tag, so children may follow; otherwise
                    // TryScanBeginningOfXmlElementEndTag decides, and a false result skips child
                    // parsing and returns the empty object.
                    if ((*(ushort*)(s.pcBuffer + (s.nBufferHead))) == '>')
                    {
                                    s.nBufferHead += 1;
                    }

                    else
                    {
                                    bScanEndTag = s.TryScanBeginningOfXmlElementEndTag();
                    }
                    if (bScanEndTag)
                    {

                                    // Pushes the child name on the scanner's tag stack for the
                                    // duration of the loop; the matching pop comes after
                                    // TrimExcess, so every way out of the loop reaches it.
                                    s.nStackHead += 1;
                                    s.TagStack[s.nStackHead] = "REPORTABLE-SECURITY-EVENT-REF";
                                    while (true)
                                    {
                                                    s.SkipSpaces();
                                                    // Requested before the fixed-offset reads below,
                                                    // which reach up to offset 30 from nBufferHead.
                                                    s.CheckBuffer(31);
                                                    // Matches a 30-character opening sequence: '<' at
                                                    // offset 0, 'R' at 1, seven 64-bit blocks of four
                                                    // UTF-16 characters from offsets 1 to 28, and 'F' at
                                                    // 29. The differences are OR-ed, so any mismatch
                                                    // gives non-zero, and IsEndOfXmlName(30) rejects a
                                                    // longer name that shares these characters. Any
                                                    // failure ends the loop and leaves the scanner at
                                                    // what followed.
                                                    if ((*(ushort*)(s.pcBuffer + (s.nBufferHead))) != '<' || (*(ushort*)(s.pcBuffer + (s.nBufferHead + 1))) != 'R' || (((*(long*)(s.pcBuffer + (s.nBufferHead + 1))) - 22236866762047570L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 5))) - 18577627641282642L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 9))) - 23362616345034828L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 13))) - 23081313166884933L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 17))) - 12666756209573961L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 21))) - 21955344541810757L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 25))) - 19422125583302740L) | ((long)(uint)((*(ushort*)(s.pcBuffer + (s.nBufferHead + 29))) - 'F'))) != 0 || !s.IsEndOfXmlName(30))
                                                    {
                                                                    break;
                                                    }
                                                    // Skips the matched 30 characters so the child
                                                    // parser starts right after the element name.
                                                    s.nBufferHead += 30;
                                                    if (e.m_REPORTABLE_SECURITY_EVENT_REF == null)
                                                    {
                                                                    e.m_REPORTABLE_SECURITY_EVENT_REF = new List<IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFSREPORTABLE_SECURITY_EVENT_REF>();
                                                    }
                                                    // The child parses its attributes and text and
                                                    // reports through bScanEndTagOfPattern whether a
                                                    // separate closing tag follows.
                                                    e.m_REPORTABLE_SECURITY_EVENT_REF.Add(IDSM_MODULE_INSTANTIATIONREPORTABLE_SECURITY_EVENT_REFSREPORTABLE_SECURITY_EVENT_REF.FromXml(s, out var bScanEndTagOfPattern));
                                                    if (bScanEndTagOfPattern)
                                                    {
                                                                    // The closing sequence is 31 characters: a
                                                                    // two-character head read as one 32-bit value, the
                                                                    // same seven blocks as the opening match shifted by
                                                                    // one, and 'F' at offset 30; a mismatch is reported
                                                                    // through ScanEndTagFailure with the child name.
                                                                    s.CheckBuffer(32);
                                                                    if ((((long)((*(uint*)(s.pcBuffer + (s.nBufferHead))) - 3080252u)) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 2))) - 22236866762047570L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 6))) - 18577627641282642L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 10))) - 23362616345034828L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 14))) - 23081313166884933L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 18))) - 12666756209573961L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 22))) - 21955344541810757L) | ((*(long*)(s.pcBuffer + (s.nBufferHead + 26))) - 19422125583302740L) | ((long)(uint)((*(ushort*)(s.pcBuffer + (s.nBufferHead + 30))) - 'F'))) != 0)
                                                                    {
                                                                                    s.ScanEndTagFailure("REPORTABLE-SECURITY-EVENT-REF");
                                                                    }

                                                                    s.nBufferHead += 31;
                                                                    // A '>' right after the name closes the tag;
                                                                    // otherwise ScanEndTag finishes reading it.
                                                                    if ((*(ushort*)(s.pcBuffer + (s.nBufferHead))) == '>')
                                                                    {
                                                                                    s.nBufferHead += 1;
                                                                    }

                                                                    else
                                                                    {
                                                                                    s.ScanEndTag();
                                                                    }
                                                    }
                                    }
                                    // Shrinks the list's capacity to its count once all children
                                    // have been read.
                                    if (e.m_REPORTABLE_SECURITY_EVENT_REF != null) e.m_REPORTABLE_SECURITY_EVENT_REF.TrimExcess();
                                    s.nStackHead -= 1;
                                    s.SkipSpaces();
                    }

                    else
                    {
                                    // Without content, no tag is pushed and bScanEndTag stays
                                    // false, so the caller does not look for a closing tag.
                                    s.SkipSpaces();
                    }

                    return e;
    }
}
}
