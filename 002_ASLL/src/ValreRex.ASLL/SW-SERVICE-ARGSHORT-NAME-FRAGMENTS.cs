/*
 * Writes a list of child fragment objects as an XML-style element and reads it back. ToXml calls
 * WriteXmlContent, which writes a start tag, then each non-null child through the child's own
 * ToXml, then an end tag. FromXml builds a scanner over a string and passes it to ReadXml. ReadXml
 * loops over children by comparing fixed character sequences directly in the scanner's 2-byte
 * buffer, and it hands each child's body to SHORT_NAME_FRAGMENT.aef. The scanner's cursor nCur,
 * depth iDepth and tag stack t are state that every step advances.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SERVICE_ARGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class SW_SERVICE_ARGSHORT_NAME_FRAGMENTS
    {
        
        // ListType
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.WriteXmlContent(sbXml, sTag);
            // WriteXmlContent leaves the output ending at the end tag, so only ToXml adds the
            // trailing line break.
            sbXml.Add('\r', '\n');
        }
        
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag with its brackets and line break, e.g. 7 units for a
            // 2-character tag.
            sbXml.Reserve((uint)(5 + sTag.Length));
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            if ((this.m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (SHORT_NAME_FRAGMENT it in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list holding [a, null, b] writes two
                    // children.
                    if ((it != null))
                    {
                        it.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AddEndTag(sTag);
        }
        
        public static SW_SERVICE_ARGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlStreamReader reader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool fParseEndTag;
                // The end-tag flag is discarded here; only the parsed object is returned.
                return ReadXml(reader, out fParseEndTag);
            }
        }

        internal unsafe static SW_SERVICE_ARGSHORT_NAME_FRAGMENTS ReadXml(XmlStreamReader r, out bool fParseEndTag)
        {
            SW_SERVICE_ARGSHORT_NAME_FRAGMENTS result = new SW_SERVICE_ARGSHORT_NAME_FRAGMENTS();
            fParseEndTag = true;
            // Reads the 2-byte unit at nCur. On a match that unit is consumed and content follows;
            // otherwise ScanAttr consumes the attributes and reports whether content follows.
            if ((*((ushort*)(r.buffer +  (r.nCur*2UL)))==62))
            {
                r.nCur+=1;
            }
            else
            {
                fParseEndTag = r.ScanAttr();
            }
            if ((fParseEndTag == true))
            {
                // Pushes the child tag onto the depth-indexed tag stack; it is popped by the
                // decrement after the loop.
                r.iDepth+=1;
                r.t[r.iDepth]="SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    r.SkipWhiteSpace();
                    r.Reserve(21);
                    // Subtracts packed constants from 8-, 4- and 2-byte reads and ORs the
                    // differences, so any mismatched unit gives a nonzero result and ends the
                    // loop. The loop also ends when 20 units are not available.
                    if (((*((ushort*)(r.buffer +  (r.nCur*2UL)))!=60) ||
                        (*((ushort*)(r.buffer +  ((r.nCur+1UL)*2UL)))!=83) ||
                        ((*((long*)(r.buffer +  ((r.nCur+1UL)*2UL)))-23081287397408851L|*((long*)(r.buffer +  ((r.nCur+5UL)*2UL)))-18296208496590932L|*((long*)(r.buffer +  ((r.nCur+9UL)*2UL)))-19703441647796301L|*((long*)(r.buffer +  ((r.nCur+13UL)*2UL)))-21673878153658450L|(long)(ulong)(*((uint*)(r.buffer +  ((r.nCur+17UL)*2UL)))-5111877u)|(long)(ulong)(uint)(*((ushort*)(r.buffer +  ((r.nCur+19UL)*2UL)))-84))!=0L) ||
                        (r.CheckBufferAvailable(20) == false)))
                    {
                        break;
                    }
                    // Skips the 20 matched units so the child parser starts right after them.
                    r.nCur += 20;
                    if ((result.m_SHORT_NAME_FRAGMENT == null))
                    {
                        result.m_SHORT_NAME_FRAGMENT = (new List<SHORT_NAME_FRAGMENT>());
                    }
                    bool fChildEndTag;
                    // aef reports through fChildEndTag whether the child still needs an explicit
                    // end sequence.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(r, out fChildEndTag));
                    if ((fChildEndTag == true))
                    {
                        r.Reserve(22);
                        // Runs the same subtract-and-OR check over 21 units for the child's end
                        // sequence; a mismatch calls ParserError.
                        if ((((long)(ulong)(*((uint*)(r.buffer +  (r.nCur*2UL)))-3080252u)|*((long*)(r.buffer +  ((r.nCur+2UL)*2UL)))-23081287397408851L|*((long*)(r.buffer +  ((r.nCur+6UL)*2UL)))-18296208496590932L|*((long*)(r.buffer +  ((r.nCur+10UL)*2UL)))-19703441647796301L|*((long*)(r.buffer +  ((r.nCur+14UL)*2UL)))-21673878153658450L|(long)(ulong)(*((uint*)(r.buffer +  ((r.nCur+18UL)*2UL)))-5111877u)|(long)(ulong)(uint)(*((ushort*)(r.buffer +  ((r.nCur+20UL)*2UL)))-84))!=0L))
                        {
                            r.ParserError("SHORT-NAME-FRAGMENT");
                        }
                        r.nCur+=21;
                        // One more unit must close the end sequence, or ParseEndTagError is
                        // called.
                        if ((*((ushort*)(r.buffer +  (r.nCur*2UL)))==62))
                        {
                            r.nCur+=1;
                        }
                        else
                        {
                            r.ParseEndTagError();
                        }
                    }
                }
                if ((result.m_SHORT_NAME_FRAGMENT != null))
                {
                    // Drops spare list capacity once all children are read.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                r.iDepth-=1;
                r.SkipWhiteSpace();
            }
            else
            {
                // When there is no content, only whitespace is skipped and the result keeps a null
                // list.
                r.SkipWhiteSpace();
            }
            return result;
        }
    }
}
