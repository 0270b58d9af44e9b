/*
 * Converts a container element holding a list of ETH_TP_CONNECTION children to and from XML.
 * Writing emits the container tag, each non-null child under the fixed tag ETH-TP-CONNECTION, and
 * the end tag. Reading consumes the end of the container's start tag, matches child start tags
 * with packed character compares and hands each child to ETH_TP_CONNECTION.__FromXml_Int. It
 * consumes a child's closing tag only when that child reports content. The scanner's tag level is
 * pushed before the child loop and popped after it, and the container's own closing tag is left
 * for the caller.
 */
using __XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_TP_CONFIGTP_CONNECTIONS;
using System.Collections.Generic;
using System.Xml;


namespace ValreRex.ASLL
{
    public partial class ETH_TP_CONFIGTP_CONNECTIONS
    {
        /// <summary>
        /// Created only when the first child is read, so an element without children yields a null
        /// list.
        /// </summary>
        protected List<ETH_TP_CONNECTION> m_ETH_TP_CONNECTION;
        public List<ETH_TP_CONNECTION> ETH_TP_CONNECTION
        {
            get
            {
                return m_ETH_TP_CONNECTION;
            }
            set
            {
                this.m_ETH_TP_CONNECTION = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Xml_Pattern_Helper.Prepare();
            __ToXml_Int(sbXml, sTag);
            sbXml.XmlWrite('\r', '\n');
        }
        unsafe internal void __ToXml_Int(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the container's open tag. Each child reserves its own space
            // inside its ToXml.
            int length = 5 + sTag.Length;
            sbXml.XmlCheckStackSize((uint) length);
            sbXml.XmlWrite('<');
            sbXml.XmlWrite(sTag);
            sbXml.XmlWrite('>', '\r', '\n');
            // Null list entries are skipped, so the written element can hold fewer children than
            // the list count.
            if (this.m_ETH_TP_CONNECTION != null)
            {
                foreach (ETH_TP_CONNECTION item in this.m_ETH_TP_CONNECTION)
                {
                    if (item != null) item.ToXml(sbXml, "ETH-TP-CONNECTION", "ETH-TP-CONNECTION");
                }
            }
            sbXml.XmlWriteEndTag(sTag);
        }

        public static ETH_TP_CONFIGTP_CONNECTIONS FromXml(string sXml)
        {
            Xml_Pattern_Helper.Prepare();
            using(__XmlScan s = new __XmlScan(sXml, "TP-CONNECTIONS", false))
            {
                bool bScanEndTag = false;
                return __FromXml_Int(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Parses children from the end of the container's start tag. The out flag reports whether
        /// content followed, which tells the caller to consume the closing tag.
        /// </summary>
        unsafe internal static ETH_TP_CONFIGTP_CONNECTIONS __FromXml_Int(__XmlScan s, out bool bScanEndTag)
        {
            ETH_TP_CONFIGTP_CONNECTIONS _sc = new ETH_TP_CONFIGTP_CONNECTIONS();
            bScanEndTag = true;
            if (*((ushort*) ( s.__scanbuf + s.__scanptr*2 )) == (ushort) '>')
            {
                s.__scanptr++;
            }
            else
            {
                bScanEndTag = s.__ScanTagEnd();
            }
            if (bScanEndTag)
            {
                // Records the child name at the new tag depth while children are parsed, and is
                // undone after the loop.
                s.__taglevel++;
                s.__tags[s.__taglevel] = "ETH-TP-CONNECTION";
                while (true)
                {
                    s.__TrimTrace();
                    // The start-tag test reads indices 0 to 17, and __IsTagEnd checks index 18, so
                    // 19 characters must be available.
                    s.__XmlCheckAvailable(19);
                    // Quick single-character checks come before the packed 64-bit compares. Any
                    // position that is not this child's start tag ends the loop.
                    if (
                        *((ushort*)(s.__scanbuf+ s.__scanptr*2 )) != (ushort) '<' ||
                        *((ushort*)(s.__scanbuf+ (s.__scanptr+ 1)*2 )) != (ushort) 'E' ||
                        ( 
                        *((long*)(s.__scanbuf+ (s.__scanptr+ 1)*2 ))-12666683195129925L |
                        *((long*)(s.__scanbuf+ (s.__scanptr+ 5)*2 ))-18859016718385236L |
                        *((long*)(s.__scanbuf+ (s.__scanptr+ 9)*2 ))-19422108405596239L |
                        *((long*)(s.__scanbuf+ (s.__scanptr+ 13)*2 ))-22236836698259523L |
                        (long)(ulong)(uint)( *((ushort*)(s.__scanbuf+ (s.__scanptr+ 17)*2 ))-78)
                        ) != 0L ||
                        !s.__IsTagEnd(18))
                    {
                        break;
                    }
                    // Advances past the opening bracket and the 17-character name.
                    s.__scanptr+=18;
                    if (_sc.m_ETH_TP_CONNECTION == null) _sc.m_ETH_TP_CONNECTION = new List<ETH_TP_CONNECTION>();
                        bool bSage0;
                        _sc.m_ETH_TP_CONNECTION.Add(ValreRex.ASLL.ETH_TP_CONNECTION.__FromXml_Int(s, out bSage0));
                    if (bSage0)
                    {
                        // Closing-tag test reads 19 characters and then the terminator at index
                        // 19, hence 20. A mismatch goes to __NotPresentClosingTag before the skip.
                        s.__XmlCheckAvailable(20);
                        if ((
                            (long)(ulong)(*((uint*)(s.__scanbuf+ s.__scanptr*2 ))-3080252u) |
                            *((long*)(s.__scanbuf+ (s.__scanptr+ 2)*2 ))-12666683195129925L | 
                            *((long*)(s.__scanbuf+ (s.__scanptr+ 6)*2 ))-18859016718385236L | 
                            *((long*)(s.__scanbuf+ (s.__scanptr+ 10)*2 ))-19422108405596239L | 
                            *((long*)(s.__scanbuf+ (s.__scanptr+ 14)*2 ))-22236836698259523L | 
                            (long)(ulong)(uint)( *((ushort*)(s.__scanbuf+ (s.__scanptr+ 18)*2 ))-78)
                            ) != 0L)
                        {
                            s.__NotPresentClosingTag("ETH-TP-CONNECTION");
                        }
                        s.__scanptr+=19;
                        if (*((ushort*) ( s.__scanbuf + s.__scanptr*2 )) == (ushort) '>')
                        {
                            s.__scanptr++;
                        }
                        else
                        {
                            s.__GtAssert();
                        }
                    }
                }
                // Drops extra list capacity after the last child. An absent list stays null.
                if (_sc.m_ETH_TP_CONNECTION != null) _sc.m_ETH_TP_CONNECTION.TrimExcess();
                s.__taglevel--;
                s.__TrimTrace();
            }
            else
            {
                s.__TrimTrace();
            }
            return _sc;
        }
    }
}
