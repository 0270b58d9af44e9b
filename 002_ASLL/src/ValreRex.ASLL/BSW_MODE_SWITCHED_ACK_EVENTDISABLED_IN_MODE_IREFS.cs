using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Collection of instance references to disabled in mode.
    /// </summary>
    public partial class BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS
    {
        protected System.Collections.Generic.List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> m_DISABLED_IN_MODE_IREF;

        public System.Collections.Generic.List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> DISABLED_IN_MODE_IREF
        {
            get
            {
                return m_DISABLED_IN_MODE_IREF;
            }
            set
            {
                m_DISABLED_IN_MODE_IREF = value;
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
            if (m_DISABLED_IN_MODE_IREF != null)
            {
                foreach (MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF item in m_DISABLED_IN_MODE_IREF)
                {
                    if (item != null) item.ToXml(sbXml, "DISABLED-IN-MODE-IREF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Creates a new object from the specified XML and returns it.
        /// </summary>
        /// <param name="sXml">XML to be read.</param>
        /// <returns>New instance.</returns>
        public static BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            unsafe {
                using (XmlScan s = new XmlScan(sXml, "DISABLED-IN-MODE-IREFS", false))
                    return FromXml(s, out _);
            }
        }

        /// <summary>
        /// Reads XML from the given stream and returns a new instance.
        /// </summary>
        /// <param name="s">XML stream to be parsed.</param>
        /// <param name="bScanEndTag">End of End tag scanning mark.</param>
        /// <returns>New instance.</returns>
        internal unsafe static BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS FromXml(XmlScan s, out bool bScanEndTag)
        {
            BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS v = new BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS();
            bScanEndTag = true;
            if (s.pData[s.dwDataPos] == '>') { s.dwDataPos += 1; }
            else
            {
                bScanEndTag = s.NextTagIsEnd();
            }
            if (bScanEndTag)
            {
                s.dwElements++;
                s.asXmlElementName[s.dwElements] = "DISABLED-IN-MODE-IREF"; for (; ; )
                {
                    s.SkipWordCharacters();
                    s.EnsureDataAvailable(23);
                    if (s.pData[s.dwDataPos] != '<' || s.pData[s.dwDataPos + 1] != 'D' || (((*((long*)(s.pData + s.dwDataPos + 1)) - 18296229973262404L) | (*((long*)(s.pData + s.dwDataPos + 5)) - 19140594774048834L) | (*((long*)(s.pData + s.dwDataPos + 9)) - 12666708964212781L) | (*((long*)(s.pData + s.dwDataPos + 13)) - 19422065455988813L) | (*((long*)(s.pData + s.dwDataPos + 17)) - 19422125585137709L) | (long)(*((short*)(s.pData + s.dwDataPos + 21)) - 70)) != 0) || !s.IsEndOfName(22))
                    {
                        break;
                    }
                    s.dwDataPos += 22;
                    if (v.m_DISABLED_IN_MODE_IREF == null)
                    {
                        v.m_DISABLED_IN_MODE_IREF = new System.Collections.Generic.List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>();
                    }
                    bool bItemEndTag;
                    v.m_DISABLED_IN_MODE_IREF.Add(MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.FromXml(s, out bItemEndTag));
                    if (bItemEndTag)
                    {
                        s.EnsureDataAvailable(24);
                        if ((((*((int*)(s.pData + s.dwDataPos)) - 3080252) | (*((long*)(s.pData + s.dwDataPos + 2)) - 18296229973262404L) | (*((long*)(s.pData + s.dwDataPos + 6)) - 19140594774048834L) | (*((long*)(s.pData + s.dwDataPos + 10)) - 12666708964212781L) | (*((long*)(s.pData + s.dwDataPos + 14)) - 19422065455988813L) | (*((long*)(s.pData + s.dwDataPos + 18)) - 19422125585137709L) | (long)(*((short*)(s.pData + s.dwDataPos + 22)) - 70)) != 0))
                        {
                            s.EndTagFailure_StartTagFailure_ErrorNode("DISABLED-IN-MODE-IREF");
                        }
                        s.dwDataPos += 23;
                        if (s.pData[s.dwDataPos] == '>') { s.dwDataPos += 1; }
                        else
                        {
                            s.SkipEndOfEndTag();
                        }
                    }
                }
                if (v.m_DISABLED_IN_MODE_IREF != null)
                {
                    v.m_DISABLED_IN_MODE_IREF.TrimExcess();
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
