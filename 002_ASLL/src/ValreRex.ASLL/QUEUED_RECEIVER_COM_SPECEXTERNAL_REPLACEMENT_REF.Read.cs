/*
 * FromXml wraps the string in a scanner, parses one element with jzu, and discards the end-tag
 * flag; using disposes the scanner.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF : ARRefBase
    {
        public static QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF FromXml(string sXml)
        {
            using (XmlStreamReader z = new XmlStreamReader(sXml, "EXTERNAL-REPLACEMENT-REF", false))
            {
                bool bScanEndTag;
                return jzu(z, out bScanEndTag);
            }
        }
    }
}
