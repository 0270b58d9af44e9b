/*
 * Serializes a list of child reference elements to XML and parses them back with the same
 * pointer-based scanner. Writing and reading follow the same flow as the sibling list element,
 * differing only in the child type and the element names compared.
 */
using XmlStreamPtr_Encoding = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class STATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS
    {
        /// <summary>
        /// Null until at least one child element is parsed.
        /// </summary>
        protected List<SOCKET_ADDRESS_REF_CONDITIONAL> m_SOCKET_ADDRESS_REF_CONDITIONAL;
        public List<SOCKET_ADDRESS_REF_CONDITIONAL> SOCKET_ADDRESS_REF_CONDITIONAL { get { return m_SOCKET_ADDRESS_REF_CONDITIONAL; } set { m_SOCKET_ADDRESS_REF_CONDITIONAL = value; } }

        /// <summary>
        /// Ends the element with CRLF after SerToXml writes it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            SerToXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        internal void SerToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Space for '<', the tag, '>' and CRLF; a 15-character tag needs 20.
            int nTagLen = (int)(5 + sTag.Length);
            sbXml.Ensure((uint)nTagLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Without a list, only the empty start and end tags are written.
            if (m_SOCKET_ADDRESS_REF_CONDITIONAL != null)
            { foreach (var item in m_SOCKET_ADDRESS_REF_CONDITIONAL) { if (item != null) { item.ToXml(sbXml, "SOCKET-ADDRESS-REF-CONDITIONAL", @"SOCKET-ADDRESS-REF-CONDITIONAL"); } } }
            
            sbXml.AppendEndTag(sTag);
        }
        public static STATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS FromXml(string sXml)
        {
            // The scanner lives only for this call, and the end-tag result is ignored.
            using (XmlStreamPtr_Encoding s = new XmlStreamPtr_Encoding(sXml, "REMOTE-ADDRESSS", false))
            {
                bool bScanEndTag;
                return SerFromXml(s, out bScanEndTag);
            }
        }

        internal static STATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS SerFromXml(XmlStreamPtr_Encoding s, out bool bScanEndTag)
        {
            unsafe
            {
                STATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS _ret = new STATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS();
                bScanEndTag = true;
                // SkipPastCloseTag is used when the start tag has more content before '>'; a false
                // result skips the child loop and returns an object with a null list.
                if (s.ps[s.p] == '>') { s.p++; }
                else { bScanEndTag = s.SkipPastCloseTag(); }
                if (bScanEndTag) {
                    // Balanced by the decrement after the loop.
                    s.tagStack[++s.tagStackPtr] = "SOCKET-ADDRESS-REF-CONDITIONAL";
                    while (true)
                    {
                        s.SkipWhitespace();
                        s.Ensure(32);
                        // Subtraction and OR across the packed constants are zero only on an exact
                        // match. Any difference, or a range check failure, breaks out of the loop
                        // without consuming input, so the next sibling element is left for the
                        // caller.
                        if (s.ps[s.p] != '<' || s.ps[s.p + 1] != 'S' || (*(long*)(&s.ps[s.p+1]) - 21110911021285459L | *(long*)(&s.ps[s.p+5]) - 18296066765226053L | *(long*)(&s.ps[s.p+9]) - 19422125584810052L | *(long*)(&s.ps[s.p+13]) - 23081141369241683L | *(long*)(&s.ps[s.p+17]) - 18859016717729861L | *(long*)(&s.ps[s.p+21]) - 20547965362765903L | *(long*)(&s.ps[s.p+25]) - 21955387490631764L | (long)(ulong)(*(uint*)(&s.ps[s.p+29]) - 4980801)) != 0 || !s.range(31)) { break; } s.p+=31;
                        
                        if (_ret.m_SOCKET_ADDRESS_REF_CONDITIONAL == null) { _ret.m_SOCKET_ADDRESS_REF_CONDITIONAL = new List<SOCKET_ADDRESS_REF_CONDITIONAL>(); }
                        bool bScnEnd; _ret.m_SOCKET_ADDRESS_REF_CONDITIONAL.Add(ValreRex.ASLL.SOCKET_ADDRESS_REF_CONDITIONAL.SerFromXml_0(s, out bScnEnd));
                        // When the child still has an open element, its closing tag must follow
                        // immediately; otherwise an unexpected-element error is reported.
                        if (bScnEnd) {
                            s.Ensure(33);
                            if ((*(uint*)(&s.ps[s.p]) - (int)((uint)('<') | ((uint)('/') << 16)) | *(long*)(&s.ps[s.p+2]) - 21110911021285459L | *(long*)(&s.ps[s.p+6]) - 18296066765226053L | *(long*)(&s.ps[s.p+10]) - 19422125584810052L | *(long*)(&s.ps[s.p+14]) - 23081141369241683L | *(long*)(&s.ps[s.p+18]) - 18859016717729861L | *(long*)(&s.ps[s.p+22]) - 20547965362765903L | *(long*)(&s.ps[s.p+26]) - 21955387490631764L | (long)(ulong)(*(uint*)(&s.ps[s.p+30]) - 4980801)) != 0)
                            { s.ParseError_UnexpectedElement("SOCKET-ADDRESS-REF-CONDITIONAL"); }
                            s.p += 32;
                            // Skips anything between the name and '>' in the closing tag.
                            if (s.ps[s.p]=='>') { s.p++; }
                            else { s.SkipToEndOfTag(); }
                        }
                    }
                    // List capacity is trimmed only when at least one child was added.
                    if (_ret.m_SOCKET_ADDRESS_REF_CONDITIONAL != null) { _ret.m_SOCKET_ADDRESS_REF_CONDITIONAL.TrimExcess(); }
                    s.tagStackPtr--;
                    s.SkipWhitespace();
                }
                else
                { s.SkipWhitespace(); }
                return _ret;
            }
        }    
    }
}
