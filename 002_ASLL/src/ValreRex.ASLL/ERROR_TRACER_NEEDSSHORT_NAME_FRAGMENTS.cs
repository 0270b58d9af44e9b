/*
 * Reads and writes an XML element whose content is a run of SHORT-NAME-FRAGMENT children, held in
 * one list. Writing goes through ToXml, which wraps ToXmlNoExpensiveAssert, and each child writes
 * itself. Reading enters at FromXml, or at WalkXml when a parent reader stands just past this
 * element's name. WalkXml hands each child to SHORT_NAME_FRAGMENT.WalkXml and consumes the child's
 * end tag itself, all while advancing the reader's shared position and tag stack.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// SHORT-NAME-FRAGMENTS
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        /// <summary>
        /// SHORT-NAME-FRAGMENTS
        /// </summary>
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
        
        /// <summary>
        /// SHORT-NAME-FRAGMENTS serializer
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml , string sTag)
        {
            RuntimeAssert.Verify();
            {
                // The CR LF written here follows whatever ToXmlNoExpensiveAssert wrote, so this
                // public entry ends the element with a line break that the internal one does not
                // write directly.
                ToXmlNoExpensiveAssert(sbXml , sTag);
                sbXml.WriteChar('\r', '\n');
            }
        }
    
        /// <summary>
        /// SHORT-NAME-FRAGMENTS serializer
        /// </summary>
        internal void ToXmlNoExpensiveAssert(XmlStreamWriter sbXml , string sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF, which is tag length plus 4, with one
            // char to spare; for "SHORT-NAME-FRAGMENTS" (20 chars) that is 25.
            int BufferRequirementChars = 5 + sTag.Length;
            sbXml.AssureChars((uint)BufferRequirementChars);
            sbXml.WriteChar('<');
            sbXml.WriteChar(sTag);
            sbXml.WriteChar('>', '\r', '\n');
            // A null list still yields an empty element with an open and an end tag, and null
            // entries are skipped rather than written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT ARObject in m_SHORT_NAME_FRAGMENT)
                {
                    if (ARObject != null)
                    {
                        ARObject.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// SHORT-NAME-FRAGMENTS deserializer
        /// </summary>
        public static ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeAssert.Verify();
            // The reader starts on the root element SHORT-NAME-FRAGMENTS; the out flag from
            // WalkXml is not used here.
            using (XmlStreamReader reader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return WalkXml(reader, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS deserializer
        /// </summary>
        internal static ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS WalkXml(XmlStreamReader ARReader , out bool bScanEndTag)
        {
            ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS AROject = new ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' here means the start tag is complete and content follows; otherwise the result
            // of ScanElement decides whether content and an end tag follow.
            if (CurrentChar(ARReader) == '>')
            {
                ARReader.m_posPrimitive++;
            }
            else
            {
                bScanEndTag = ARReader.ScanElement();
            }
            // Without content the object comes back with a null list, not an empty one.
            if (!bScanEndTag)
            {
                ARReader.ScanIgnoreWhiteChars();
                return AROject;
            }

            // Entering tag <SHORT-NAME-FRAGMENT>
            ARReader.m_nTopTag++;
            ARReader.m_pstrTagStack[ARReader.m_nTopTag] = "SHORT-NAME-FRAGMENT";
            // Each pass reads one child; the loop ends at the first text that is not a child start
            // tag, normally this element's own end tag, which WalkXml leaves unconsumed.
            while (true)
            {
                ARReader.ScanIgnoreWhiteChars();
                // 21 chars cover the 20-char prefix "<SHORT-NAME-FRAGMENT" compared below, plus
                // one.
                ARReader.AssureChars(21);
                if (!IsTextAt(ARReader, "<SHORT-NAME-FRAGMENT") || !ARReader.AssurePrimitiveChars(20u))
                {
                    break;
                }
                ARReader.m_posPrimitive += 20u;
                // The list is created only when a first child is found, so an element with no
                // children also yields null.
                if (AROject.m_SHORT_NAME_FRAGMENT == null)
                {
                    AROject.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                }
                bool bScanEndTag2;
                AROject.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.WalkXml(ARReader, out bScanEndTag2));
                // When the child reports content, its end tag "</SHORT-NAME-FRAGMENT>" is consumed
                // here rather than by the child.
                if (bScanEndTag2)
                {
                    ScanChildEndTag(ARReader, "SHORT-NAME-FRAGMENT");
                }
            }
            if (AROject.m_SHORT_NAME_FRAGMENT != null)
            {
                AROject.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }

            // Leaving tag <SHORT-NAME-FRAGMENT>
            ARReader.m_nTopTag--;
            ARReader.ScanIgnoreWhiteChars();
            return AROject;
        }

        /// <summary>
        /// Character at the current reader position
        /// </summary>
        private static unsafe ushort CurrentChar(XmlStreamReader ARReader)
        {
            // Reads the UTF-16 code unit at index m_posPrimitive of m_pszBuffer, counted in 2-byte
            // units.
            return *((ushort*)ARReader.m_pszBuffer + ARReader.m_posPrimitive);
        }

        /// <summary>
        /// Checks whether the given text stands at the current reader position
        /// </summary>
        private static unsafe bool IsTextAt(XmlStreamReader ARReader, string sText)
        {
            ushort* pChars = (ushort*)ARReader.m_pszBuffer + ARReader.m_posPrimitive;
            // Compares code unit by code unit without moving the position; callers call
            // AssureChars with at least the text length first.
            for (int i = 0; i < sText.Length; i++)
            {
                if (pChars[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Scans the end tag of a child element
        /// </summary>
        private static void ScanChildEndTag(XmlStreamReader ARReader, string sTag)
        {
            // Reserves "</", the tag and '>'; for "SHORT-NAME-FRAGMENT" (19 chars) that is 22,
            // then the position moves 21 past "</" and the name before '>' is checked.
            ARReader.AssureChars((uint)(sTag.Length + 3));
            if (!IsTextAt(ARReader, "</" + sTag))
            {
                ARReader.ErrorExpectEndTag(sTag);
            }
            ARReader.m_posPrimitive += (uint)(sTag.Length + 2);
            if (CurrentChar(ARReader) == '>')
            {
                ARReader.m_posPrimitive++;
            }
            else
            {
                ARReader.ErrorExceptGT();
            }
        }
    }
}
