/*
 * Wraps a list of SHORT_NAME_FRAGMENT child elements, writing each non-null entry as a child and
 * reading children back until a different element appears. WriteXml emits the start tag, delegates
 * each child to SHORT_NAME_FRAGMENT.ToXml, and closes the tag. ScanXml consumes the end of the
 * start tag and then repeatedly matches a child start tag by raw character comparison. It hands
 * each match to SHORT_NAME_FRAGMENT.ScanXml and checks the child's end tag when that call reports
 * one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    using System.Collections.Generic;

    
    
    public partial class DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS
    {
        
        /// <summary>
        /// The list stays null if no child element is scanned, and it is created only when the
        /// first child is found.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }
        
        /// <summary>
        /// Runs RuntimeGuard.Check, writes the element, then ends the line with CR LF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // The reservation covers only the start tag. For example, the 20-character tag
            // SHORT-NAME-FRAGMENTS gives 5 + 20 = 25.
            int iLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)(iLen));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // With a null list, the output is the start tag, CR LF and the end tag. Null entries
            // inside the list are skipped without any output.
            if ((this.m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT it in this.m_SHORT_NAME_FRAGMENT)
                {
                    if ((it != null))
                    {
                        it.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        
        public static ValreRex.ASLL.DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is built over the whole string with the name SHORT-NAME-FRAGMENTS and
            // false, and is disposed after scanning. The end-tag flag is discarded.
            using (var __ns = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool __bScanEndTag;
                return global::ValreRex.ASLL.DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS.ScanXml(__ns, out __bScanEndTag);
            }
        }
        
        /// <summary>
        /// Reads no attributes, and expects the scanner to sit where the start tag's attributes
        /// would end.
        /// </summary>
        internal unsafe static ValreRex.ASLL.DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS result = new ValreRex.ASLL.DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A 62 at the position is consumed and means the element has children to scan.
            // Otherwise scanGT decides, and a false result returns the object with a null list.
            if ((*((ushort*)((byte*)s.buffer + (s.position * 2)))) == ((ushort)(62)))
            {
                s.position++;
            }
            else
            {
                bScanEndTag = s.scanGT();
            }
            if (bScanEndTag)
            {
                // Scan composite
                s.depth++;
                s.errorpos[s.depth] = "SHORT-NAME-FRAGMENT";
                for (; true; )
                {
                    s.skipWhitespace();
                    // The child-tag test below reads characters at position through position+20,
                    // so 21 characters must be buffered.
                    s.ensureLookahead(21);
                    // The loop stops at the first element that is not this child's start tag.
                    // isNameEnd(20) rejects a longer name that merely begins with the same 20
                    // characters. A match consumes 20 characters and leaves the scanner inside the
                    // child's start tag.
                    if (((*((ushort*)((byte*)s.buffer + (s.position * 2)))) != ((ushort)(60))) 
                                || ((*((ushort*)((byte*)s.buffer + ((s.position + 1) * 2)))) != ((ushort)(83))) 
                                || ((((*((long*)((byte*)s.buffer + ((s.position + 1) * 2)))) ^ 23081287397408851L) 
                                | ((*((long*)((byte*)s.buffer + ((s.position + 5) * 2)))) ^ 18296208496590932L) 
                                | ((*((long*)((byte*)s.buffer + ((s.position + 9) * 2)))) ^ 19703441647796301L) 
                                | ((*((long*)((byte*)s.buffer + ((s.position + 13) * 2)))) ^ 21673878153658450L) 
                                | ((long)((*((uint*)((byte*)s.buffer + ((s.position + 17) * 2)))) ^ 5111877u)) 
                                | ((long)((*((ushort*)((byte*)s.buffer + ((s.position + 19) * 2)))) ^ 84))) != 0L) 
                                || (s.isNameEnd(((uint)(20))) == false))
                    {
                        break;
                    }
                    s.position = (s.position + ((uint)(20)));
                    if ((result.m_SHORT_NAME_FRAGMENT == null))
                    {
                        result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }
                    bool __bAttributesScanned0;
                    result.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out __bAttributesScanned0));
                    // When the child reports that it had a body, its closing tag must follow. A
                    // mismatch over those 22 characters goes to scanErrorException. Otherwise 21
                    // characters are consumed and a final 62 is required, with scanGTException as
                    // the fallback.
                    if (__bAttributesScanned0)
                    {
                        s.ensureLookahead(22);
                        if ((((long)((*((uint*)((byte*)s.buffer + (s.position * 2)))) ^ 3080252u)) 
                                | ((*((long*)((byte*)s.buffer + ((s.position + 2) * 2)))) ^ 23081287397408851L) 
                                | ((*((long*)((byte*)s.buffer + ((s.position + 6) * 2)))) ^ 18296208496590932L) 
                                | ((*((long*)((byte*)s.buffer + ((s.position + 10) * 2)))) ^ 19703441647796301L) 
                                | ((*((long*)((byte*)s.buffer + ((s.position + 14) * 2)))) ^ 21673878153658450L) 
                                | ((long)((*((uint*)((byte*)s.buffer + ((s.position + 18) * 2)))) ^ 5111877u)) 
                                | ((long)((*((ushort*)((byte*)s.buffer + ((s.position + 20) * 2)))) ^ 84))) != 0L)
                        {
                            s.scanErrorException("SHORT-NAME-FRAGMENT");
                        }
                        s.position = (s.position + ((uint)(21)));
                        if ((((ushort)(62))) == ((ushort)((*((ushort*)((byte*)s.buffer + (s.position * 2)))))))
                        {
                            s.position++;
                        }
                        else
                        {
                            s.scanGTException();
                        }
                    }
                }
                if ((result.m_SHORT_NAME_FRAGMENT != null))
                {
                    // TrimExcess shrinks the list's spare capacity once all children have been
                    // added.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.depth--;
                s.skipWhitespace();
            }
            else
            {
                s.skipWhitespace();
            }
            return result;
        }
    }
}
