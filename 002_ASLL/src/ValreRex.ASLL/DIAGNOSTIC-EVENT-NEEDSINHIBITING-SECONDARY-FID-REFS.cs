/*
 * Converts an element holding a repeated child list to and from XML text. ToXml writes the start
 * tag, each non-null child through the child's own ToXml, the end tag and a line break. FromXml
 * wraps the string in a scanner and hands it to ebx. ebx finishes the start tag, then reads
 * children in a loop, passing each child to ebv and checking its end tag, until it meets a token
 * that is not the child start tag. The scanner's index, depth and tag stack are shared with the
 * child parser and must be balanced on return.
 */
using XmlLoader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFS
    {
        protected System.Collections.Generic.List<ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFSINHIBITING_SECONDARY_FID_REF> m_INHIBITING_SECONDARY_FID_REF;
        public System.Collections.Generic.List<ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFSINHIBITING_SECONDARY_FID_REF> INHIBITING_SECONDARY_FID_REF
        {
            get
            {
                return this.m_INHIBITING_SECONDARY_FID_REF;
            }
            set
            {
                this.m_INHIBITING_SECONDARY_FID_REF = value;
            }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter
            sbXml, string sTag)
        {
            ValreRex.Xml.Helper.XmlPerformanceCounter.Increment();
            this.ebw(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }
        internal void ebw(ValreRex.Xml.Helper.XmlStreamWriter
            sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF, with one character spare; a
            // 10-character tag reserves 15.
            int iStartLen = 5 + sTag.Length;
            sbXml.Ensure((uint)iStartLen);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // With a null list only the empty start and end tags are written, and null entries in
            // the list are skipped.
            if (this.m_INHIBITING_SECONDARY_FID_REF != null)
            {
                foreach (ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFSINHIBITING_SECONDARY_FID_REF var in this.m_INHIBITING_SECONDARY_FID_REF)
                {
                    if (var != null)
                    {
                        var.ToXml(sbXml, "INHIBITING-SECONDARY-FID-REF", "DIAGNOSTIC-EVENT-NEEDSINHIBITING-SECONDARY-FID-REFSINHIBITING-SECONDARY-FID-REF");
                    }
                }
            }
            sbXml.AddEndTag(sTag);
        }
        public static ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFS FromXml(string
            sXml)
        {
            ValreRex.Xml.Helper.XmlPerformanceCounter.Increment();
            using (XmlLoader s = new XmlLoader(sXml, "INHIBITING-SECONDARY-FID-REFS", false))
            {
                // The flag from ebx is dropped here because no parent scan follows.
                bool bScanEndTag; return ebx(s, out bScanEndTag);
            }
        }
        internal unsafe static ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFS ebx(XmlLoader
            s, out bool bScanEndTag)
        {
            ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFS x = new ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFS();
            bScanEndTag = true;
            // A '>' at the current position closes the start tag at once. Otherwise
            // ScanStartTagEnd reads the rest of the tag, and a false result skips all child
            // parsing and returns an object whose list is still null.
            if (*(s.pCurXmlPos + s.i_Index) == '>')
                s.i_Index++;
            else
                bScanEndTag = s.ScanStartTagEnd();
            if (bScanEndTag)
            {
                // Depth and the tag stack entry are set before any child is parsed and undone
                // after the loop, so nested parsing sees the correct context.
                s.iDepth++;
                s.sTagStack[s.iDepth] = "INHIBITING-SECONDARY-FID-REF";
                // Look at all elements. List: <INHIBITING-SECONDARY-FID-REF>
                do
                {
                    s.SkipWhitespace();
                    // The test below reads characters up to offset 29, so the buffer must hold at
                    // least 30.
                    s.Ensure(30);
                    // Each long read covers four UTF-16 characters, and the blocks overlap.
                    // IsTagNameEnd(29u) rejects a longer name that shares this prefix.
                    if (*(s.pCurXmlPos + s.i_Index) == '<' && *(s.pCurXmlPos + 1u + s.i_Index) == 'I' && ((*(long*)(s.pCurXmlPos + 1u + s.i_Index)) ^ 20547982542635081L) == 0L && ((*(long*)(s.pCurXmlPos + 5u + s.i_Index)) ^ 20548034081914946L) == 0L && ((*(long*)(s.pCurXmlPos + 9u + s.i_Index)) ^ 23362616345165902L) == 0L && ((*(long*)(s.pCurXmlPos + 13u + s.i_Index)) ^ 21955387490238533L) == 0L && ((*(long*)(s.pCurXmlPos + 17u + s.i_Index)) ^ 25051625118826564L) == 0L && ((*(long*)(s.pCurXmlPos + 21u + s.i_Index)) ^ 19140611953524781L) == 0L && ((*(long*)(s.pCurXmlPos + 25u + s.i_Index)) ^ 19703544727863341L) == 0L && s.IsTagNameEnd(29u))
                    {
                        // Moves past '<' and the 28-character child name.
                        s.i_Index += 29u;
                        // The list is created only when the first child appears, so input with no
                        // children leaves it null.
                        if (x.m_INHIBITING_SECONDARY_FID_REF == null)
                        {
                            x.m_INHIBITING_SECONDARY_FID_REF = new System.Collections.Generic.List<ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFSINHIBITING_SECONDARY_FID_REF>();
                        }
                        bool var;
                        // ebv parses one child and sets var when the child's end tag is still
                        // waiting to be consumed here.
                        x.m_INHIBITING_SECONDARY_FID_REF.Add(ValreRex.ASLL.DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFSINHIBITING_SECONDARY_FID_REF.ebv(s, out var));
                        if (var)
                        {
                            // The end tag check reads characters up to offset 30, so 31 must be
                            // available.
                            s.Ensure(31);
                            // Assemble XML end tag and make sure it is extacly <INHIBITING-SECONDARY-FID-REF>
                            if ((*(uint*)(s.pCurXmlPos + s.i_Index) ^ 3080252u) != 0u || ((*(long*)(s.pCurXmlPos + 2u + s.i_Index)) ^ 20547982542635081L) != 0L || ((*(long*)(s.pCurXmlPos + 6u + s.i_Index)) ^ 20548034081914946L) != 0L || ((*(long*)(s.pCurXmlPos + 10u + s.i_Index)) ^ 23362616345165902L) != 0L || ((*(long*)(s.pCurXmlPos + 14u + s.i_Index)) ^ 21955387490238533L) != 0L || ((*(long*)(s.pCurXmlPos + 18u + s.i_Index)) ^ 25051625118826564L) != 0L || ((*(long*)(s.pCurXmlPos + 22u + s.i_Index)) ^ 19140611953524781L) != 0L || ((*(long*)(s.pCurXmlPos + 26u + s.i_Index)) ^ 19703544727863341L) != 0L)
                            {
                                s.OnEndTagMismatch("INHIBITING-SECONDARY-FID-REF");
                            }
                            // Skips "</" plus the 28-character name, then takes '>' directly or
                            // lets ScanEndTagClose handle whitespace before it.
                            s.i_Index += 30u;
                            if (*(s.pCurXmlPos + s.i_Index) == '>')
                                s.i_Index++;
                            else
                                s.ScanEndTagClose();
                        }
                    }
                    else
                    {
                        // Any other token, including this element's own end tag, ends the loop
                        // without being consumed. The caller handles it using bScanEndTag.
                        break;
                    }
                } while (true);
                // Remove unused array elements
                if (x.m_INHIBITING_SECONDARY_FID_REF != null)
                {
                    // Drops the spare capacity left by repeated Add calls.
                    x.m_INHIBITING_SECONDARY_FID_REF.TrimExcess();
                }
                s.iDepth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return x;
        }
    }
}
