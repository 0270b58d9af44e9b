/*
 * Writes an element holding a list of child items as XML text and reads it back with a
 * pointer-based scanner. ToXml and SerToXml emit the start tag, each non-null child through the
 * child's own ToXml, then the end tag. FromXml wraps a string in a scanner and passes it to
 * SerFromXml. SerFromXml reads consecutive child elements by comparing raw characters at the
 * cursor, hands each child body to the child type's SerFromXml_0, and consumes that child's
 * closing tag when the child reports one is still open.
 */
using XmlStreamPtr_Encoding = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class STATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so callers must handle null as well as an
        /// empty list.
        /// </summary>
        protected List<SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL> m_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL;
        public List<SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL> SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL { get { return m_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL; } set { m_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL = value; } }

        /// <summary>
        /// Public entry point that adds a CRLF after the element, so consecutive elements land on
        /// separate lines.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            SerToXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        internal void SerToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>', CR and LF; for a 17-character tag this is 5 +
            // 17 = 22 characters.
            int nTagLen = (int)(5 + sTag.Length);
            sbXml.Ensure((uint)nTagLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list still yields a start and end tag with no children, and null entries are
            // skipped rather than written.
            if (m_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL != null)
            { foreach (var item in m_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL) { if (item != null) { item.ToXml(sbXml, "SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONAL", @"SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONAL"); } } }
            
            sbXml.AppendEndTag(sTag);
        }
        public static STATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS FromXml(string sXml)
        {
            // The scanner is disposed when parsing ends, and the end-tag flag from SerFromXml is
            // discarded.
            using (XmlStreamPtr_Encoding s = new XmlStreamPtr_Encoding(sXml, "I-PDU-IDENTIFIERS", false))
            {
                bool bScanEndTag;
                return SerFromXml(s, out bScanEndTag);
            }
        }

        internal static STATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS SerFromXml(XmlStreamPtr_Encoding s, out bool bScanEndTag)
        {
            unsafe
            {
                STATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS _ret = new STATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS();
                bScanEndTag = true;
                // The cursor sits just after the start tag's name, so a '>' closes it directly;
                // otherwise SkipPastCloseTag handles the rest of the tag, and its result decides
                // whether children are read at all.
                if (s.ps[s.p] == '>') { s.p++; }
                else { bScanEndTag = s.SkipPastCloseTag(); }
                if (bScanEndTag) {
                    // Pushed before the loop and popped after it, which keeps the stack balanced
                    // for enclosing parsers.
                    s.tagStack[++s.tagStackPtr] = "SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONAL";
                    while (true)
                    {
                        s.SkipWhitespace();
                        s.Ensure(41);
                        // Each packed constant is subtracted from the characters at the cursor and
                        // the differences are OR-ed, so any mismatch gives a nonzero value. A
                        // mismatch or too little remaining input ends the list and leaves the
                        // cursor on whatever follows.
                        if (s.ps[s.p] != '<' || s.ps[s.p + 1] != 'S' || (*(long*)(&s.ps[s.p+1]) - 18859016718319699L | *(long*)(&s.ps[s.p+5]) - 20547866578518095L | *(long*)(&s.ps[s.p+9]) - 23925665083424813L | *(long*)(&s.ps[s.p+13]) - 19422065455595565L | *(long*)(&s.ps[s.p+17]) - 19703561907863630L | *(long*)(&s.ps[s.p+21]) - 12666726143819849L | *(long*)(&s.ps[s.p+25]) - 12666674604212306L | *(long*)(&s.ps[s.p+29]) - 19140633428951107L | *(long*)(&s.ps[s.p+33]) - 22236836698259529L | (long)(ulong)(*(uint*)(&s.ps[s.p+37]) - 4259918) | (long)(ulong)(uint)(*(ushort*)(&s.ps[s.p+39]) - (int)('L'))) != 0 || !s.range(40)) { break; } s.p+=40;
                        
                        if (_ret.m_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL == null) { _ret.m_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL = new List<SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL>(); }
                        bool bScnEnd; _ret.m_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL.Add(ValreRex.ASLL.SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL.SerFromXml_0(s, out bScnEnd));
                        // The closing tag is read here only when the child parser reports that its
                        // element is still open. The tag must match exactly, or an
                        // unexpected-element error is raised.
                        if (bScnEnd) {
                            s.Ensure(42);
                            if ((*(uint*)(&s.ps[s.p]) - (int)((uint)('<') | ((uint)('/') << 16)) | *(long*)(&s.ps[s.p+2]) - 18859016718319699L | *(long*)(&s.ps[s.p+6]) - 20547866578518095L | *(long*)(&s.ps[s.p+10]) - 23925665083424813L | *(long*)(&s.ps[s.p+14]) - 19422065455595565L | *(long*)(&s.ps[s.p+18]) - 19703561907863630L | *(long*)(&s.ps[s.p+22]) - 12666726143819849L | *(long*)(&s.ps[s.p+26]) - 12666674604212306L | *(long*)(&s.ps[s.p+30]) - 19140633428951107L | *(long*)(&s.ps[s.p+34]) - 22236836698259529L | (long)(ulong)(*(uint*)(&s.ps[s.p+38]) - 4259918) | (long)(ulong)(uint)(*(ushort*)(&s.ps[s.p+40]) - (int)('L'))) != 0)
                            { s.ParseError_UnexpectedElement("SO-CON-I-PDU-IDENTIFIER-REF-CONDITIONAL"); }
                            s.p += 41;
                            // Characters before '>' are skipped rather than rejected.
                            if (s.ps[s.p]=='>') { s.p++; }
                            else { s.SkipToEndOfTag(); }
                        }
                    }
                    // Frees spare capacity once all children are read, and leaves the list null
                    // when there were none.
                    if (_ret.m_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL != null) { _ret.m_SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL.TrimExcess(); }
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
