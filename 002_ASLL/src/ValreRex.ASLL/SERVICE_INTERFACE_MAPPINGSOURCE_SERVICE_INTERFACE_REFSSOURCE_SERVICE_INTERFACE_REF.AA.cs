/*
 * Writes and reads a container element that holds a list of SOURCE-SERVICE-INTERFACE-REF children.
 * ToXml and ToXmlInline emit the start tag, pass each non-null list entry to the child's own
 * ToXml, then close the tag. FromXml opens a scanner on a string, and ScanXml walks it by index.
 * For each matching element it calls the child's ScanXml, then consumes that child's closing tag
 * itself. The scanner's xp/xi name stack is pushed on entry to the body and popped before
 * returning.
 */
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF_AA;
namespace ValreRex.ASLL
{
    using System.Xml.XPath;
    using System.Xml.Serialization;
    using System.Collections.Generic;
using Scanner = global::Native.XmlStreamScanner;
    using ValreRex.Xml.Helper;

    public partial class SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFS
    {
        /// <summary>
        /// Null until the first child is scanned or a caller assigns a list; writing and reading
        /// both treat null as no children.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF> m_SOURCE_SERVICE_INTERFACE_REF;

        public System.Collections.Generic.List<ValreRex.ASLL.SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF> SOURCE_SERVICE_INTERFACE_REF { get { return m_SOURCE_SERVICE_INTERFACE_REF;} set { m_SOURCE_SERVICE_INTERFACE_REF= value;}}

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
           Guard.Instance.Check();
           ToXmlInline(sbXml,sTag); // (Inline Child)
           sbXml.Write('\r','\n');
        }
  
        internal void ToXmlInline(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves five characters beyond the tag name, which covers the '<', name, '>' and
            // CRLF written just below; each child reserves its own space.
            int el_len = 5 + sTag.Length;
            sbXml.Capacity((uint)el_len);
            sbXml.Write('<'); 
            sbXml.Write(sTag); 
            sbXml.Write('>', '\r', '\n');

            if (m_SOURCE_SERVICE_INTERFACE_REF != null) 
            { 
                // Null entries are skipped. The type name passed is the child's own, so the child
                // writes no xsi:type attribute.
                foreach (var x in m_SOURCE_SERVICE_INTERFACE_REF)  
                { if (x != null) { x.ToXml(sbXml,  "SOURCE-SERVICE-INTERFACE-REF", "SERVICE-INTERFACE-MAPPINGSOURCE-SERVICE-INTERFACE-REFSSOURCE-SERVICE-INTERFACE-REF");  } }
            }
                  sbXml.WriteEndTag(sTag);
        }


        // SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFS FromXml(string sXml)
        public static ValreRex.ASLL.SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFS FromXml(string sXml)
        {
            Guard.Instance.Check();
            // The scanner is disposed when parsing ends, and the end-tag flag is discarded.
            using (Scanner s = new Scanner(sXml, "SOURCE-SERVICE-INTERFACE-REFS", false))
            {
                bool _; return ScanXml(s, out _);
            }
        }

        internal static unsafe ValreRex.ASLL.SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFS ScanXml(Scanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFS vo= new ValreRex.ASLL.SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFS();
            { bScanEndTag=true; 
            // A '>' here means the start tag closed and content follows; otherwise HasContent
            // decides, and when it returns false the element has no body and the list stays null.
            if (s.p[s.i]== '>') { s.i++; } else { bScanEndTag= s.HasContent(); }
            if (bScanEndTag) {
            // Pushes the expected child name onto the scanner's name stack; the xi-- after the
            // loop pops it.
            s.xp[++s.xi]= "SOURCE-SERVICE-INTERFACE-REF";
            
            while(true)
            { s.FirstChar();
                // Thirty readable characters cover '<' plus the 28-character name plus one more
                // for IsSoNext(29).
                s.Capacity(30);
                // Matches '<SOURCE-SERVICE-INTERFACE-REF', which is 29 characters and hence
                // s.i+=29, and checks what follows through IsSoNext. Any other text ends the loop
                // and is left for the caller.
                if (s.p[s.i]== '<' && s.p[s.i+1] == 'S' && IsAt(s, 1, "SOURCE-SERVICE-INTERFACE-REF") && s.IsSoNext(29)) // <SOURCE-SERVICE-INTERFACE-REF 
                { s.i+=29;

                    if (vo.m_SOURCE_SERVICE_INTERFACE_REF == null) { vo.m_SOURCE_SERVICE_INTERFACE_REF = new List<ValreRex.ASLL.SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF>() ; }
                    {bool bSE; ValreRex.ASLL.SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF o= ValreRex.ASLL.SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFSSOURCE_SERVICE_INTERFACE_REF.ScanXml(s, out bSE);
                     // When the child reports a body, its closing tag is consumed here.
                     // Capacity(31) covers the 30-character '</SOURCE-SERVICE-INTERFACE-REF' and
                     // the '>' after it. A name mismatch raises ErrorEndTag, and a missing '>'
                     // raises ErrorMissingTagEnd.
                     vo.m_SOURCE_SERVICE_INTERFACE_REF.Add(o); if (bSE) { s.Capacity(31);if(!IsAt(s, 0, "</SOURCE-SERVICE-INTERFACE-REF")) { s.ErrorEndTag("SOURCE-SERVICE-INTERFACE-REF"); } s.i+=30;
                    if (s.p[s.i]== '>') { s.i++; } else { s.ErrorMissingTagEnd(); }  } }
                }else { break; } }
            // Drops spare list capacity once all children are read; a list that was never created
            // stays null.
            if (vo.m_SOURCE_SERVICE_INTERFACE_REF != null) { vo.m_SOURCE_SERVICE_INTERFACE_REF.TrimExcess(); }
            s.xi--;
             s.FirstChar(); }  else { s.FirstChar(); }
            }
            return vo;
        }

        /// <summary>
        /// Compares sText character by character, starting iOffset past s.i. It relies on the
        /// caller's earlier Capacity call for the characters it reads.
        /// </summary>
        private static unsafe bool IsAt(Scanner s, uint iOffset, string sText)
        {
            for (int k = 0; k < sText.Length; k++)
            {
                if (s.p[s.i + iOffset + (uint)k] != sText[k]) { return false; }
            }
            return true;
        }

    }
}
