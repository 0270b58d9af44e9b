using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Collection of references to context limitation.
    /// </summary>
    public partial class BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS
    {
        protected System.Collections.Generic.List<BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> m_CONTEXT_LIMITATION_REF;

        public System.Collections.Generic.List<BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> CONTEXT_LIMITATION_REF
        {
            get
            {
                return m_CONTEXT_LIMITATION_REF;
            }
            set
            {
                m_CONTEXT_LIMITATION_REF = value;
            }
        }





        /// <summary>
        /// Serializes the object to an XML stream with an accompanying tag name and terminates the stream with a CRLF.
        /// </summary>
        /// <param name="sbXml">XML stream to serialize to.</param>
        /// <param name="sTag">XML tag of this element.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.__ToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Serializes the object to an XML stream with an accompanying tag name and terminates the stream without a CRLF.
        /// </summary>
        /// <param name="sbXml">XML stream to serialize to.</param>
        /// <param name="sTag">XML tag of this element.</param>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            int __iMaxCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)__iMaxCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_CONTEXT_LIMITATION_REF != null)
            {
                foreach (BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF item in m_CONTEXT_LIMITATION_REF)
                {
                    if (item != null) item.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-MODE-SWITCHED-ACK-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Creates a new object from the specified XML and returns it.
        /// </summary>
        /// <param name="sXml">XML to be read.</param>
        /// <returns>New instance.</returns>
        public static BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            unsafe {
                using (XmlScan s = new XmlScan(sXml, "CONTEXT-LIMITATION-REFS", false))
                    return FromXml(s, out _);
            }
        }

        /// <summary>
        /// Reads XML from the given stream and returns a new instance.
        /// </summary>
        /// <param name="s">XML stream to be parsed.</param>
        /// <param name="bScanEndTag">End of End tag scanning mark.</param>
        /// <returns>New instance.</returns>
        internal unsafe static BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS FromXml(XmlScan s, out bool bScanEndTag)
        {
            BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS v = new BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS();
            bScanEndTag = true;
            if (s.pData[s.dwDataPos] == '>') { s.dwDataPos += 1; }
            else
            {
                bScanEndTag = s.NextTagIsEnd();
            }
            if (bScanEndTag)
            {
                s.dwElements++;
                s.asXmlElementName[s.dwElements] = "CONTEXT-LIMITATION-REF"; for (; ; )
                {
                    s.SkipWordCharacters();
                    s.EnsureDataAvailable(24);
                    if (s.pData[s.dwDataPos] != '<' || s.pData[s.dwDataPos + 1] != 'C' || (((*((long*)(s.pData + s.dwDataPos + 1)) - 23644233056321603L) | (*((long*)(s.pData + s.dwDataPos + 5)) - 12666734734999621L) | (*((long*)(s.pData + s.dwDataPos + 9)) - 20548004017143884L) | (*((long*)(s.pData + s.dwDataPos + 13)) - 20548034081390676L) | (*((long*)(s.pData + s.dwDataPos + 17)) - 23081141368913999L) | (long)(*((int*)(s.pData + s.dwDataPos + 21)) - 4587589)) != 0) || !s.IsEndOfName(23))
                    {
                        break;
                    }
                    s.dwDataPos += 23;
                    if (v.m_CONTEXT_LIMITATION_REF == null)
                    {
                        v.m_CONTEXT_LIMITATION_REF = new System.Collections.Generic.List<BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>();
                    }
                    bool bItemEndTag;
                    v.m_CONTEXT_LIMITATION_REF.Add(BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.FromXml(s, out bItemEndTag));
                    if (bItemEndTag)
                    {
                        s.EnsureDataAvailable(25);
                        if ((((*((int*)(s.pData + s.dwDataPos)) - 3080252) | (*((long*)(s.pData + s.dwDataPos + 2)) - 23644233056321603L) | (*((long*)(s.pData + s.dwDataPos + 6)) - 12666734734999621L) | (*((long*)(s.pData + s.dwDataPos + 10)) - 20548004017143884L) | (*((long*)(s.pData + s.dwDataPos + 14)) - 20548034081390676L) | (*((long*)(s.pData + s.dwDataPos + 18)) - 23081141368913999L) | (long)(*((int*)(s.pData + s.dwDataPos + 22)) - 4587589)) != 0))
                        {
                            s.EndTagFailure_StartTagFailure_ErrorNode("CONTEXT-LIMITATION-REF");
                        }
                        s.dwDataPos += 24;
                        if (s.pData[s.dwDataPos] == '>') { s.dwDataPos += 1; }
                        else
                        {
                            s.SkipEndOfEndTag();
                        }
                    }
                }
                if (v.m_CONTEXT_LIMITATION_REF != null)
                {
                    v.m_CONTEXT_LIMITATION_REF.TrimExcess();
                }
                s.dwElements--;
                s.SkipWordCharacters();
            }
            else
            {
                s.SkipWordCharacters();
            }
            return v;
        }
    }
}
