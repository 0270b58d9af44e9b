/*
 * Writes and reads a SERVICE-INSTANCE-REFS element that holds a list of SERVICE-INSTANCE-REF
 * children. Writing emits the opening tag, lets each non-null child write itself, then finishes
 * the element through Rewind with the same tag name. Reading works on a shared XmlScanner
 * positioned just after this element's tag name. It passes each child start tag to the child
 * type's Read and consumes the child's closing tag whenever that Read reports one. The scanner's
 * CurTag index and TagIds array act as a stack: Read pushes an entry before the child loop and
 * pops it afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// <para>PARENT-TAG     : SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPING</para>
    /// <para>ROOT-NODE      : SERVICE-INSTANCE-REFS</para>
    /// <para>--------------------------------------------------</para>
    /// <para>XML-TYPE-ARRAY : List&lt;SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF&gt;</para>
    /// </summary>
    public partial class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS
    {
        /// <summary>
        /// Stays null when no child was read or assigned; ToXmlImpl then writes an element with no
        /// children.
        /// </summary>
        protected List<SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> m_SERVICE_INSTANCE_REF;
        /// <summary>
        /// MAXLEN : inf
        /// </summary>
        public List<SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> SERVICE_INSTANCE_REF { get => m_SERVICE_INSTANCE_REF; set => m_SERVICE_INSTANCE_REF = value; }
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            ToXmlImpl(sbXml, sTag); sbXml.Add('\r', '\n');
        }

        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
        {
            // Room is reserved only for the opening tag and its line break; each child reserves
            // its own room when it writes.
            int l = 5 + sTag.Length;
            sbXml.CheckBufLenPlus((uint)l);
            sbXml.Add('<'); sbXml.Add(sTag); sbXml.Add('>', '\r', '\n');
            if (m_SERVICE_INSTANCE_REF != null){ foreach (SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF _o in m_SERVICE_INSTANCE_REF) { 
                // The child gets its element name and this expected type name, which equals its
                // own default, so the child writes no xsi:type attribute.
                if (_o != null) { _o.ToXml(sbXml, "SERVICE-INSTANCE-REF", "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF"); } } } 
            sbXml.Rewind(sTag);
        }
        /// <summary>
        ///  Create an SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS object from an XmlFile.
        /// </summary>
        public static SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS FromXml(string sXml) { 
            // The end-tag flag is discarded because the scanner is disposed as soon as Read
            // returns.
            using (XmlScanner scanner = new XmlScanner(sXml, "SERVICE-INSTANCE-REFS", false)) { return Read(scanner, out _); } }
        
        internal unsafe static SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS Read(XmlScanner s, out bool bScanEndTag) {
            SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS obj = new SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS();


            bScanEndTag = true;
            // A '>' at the position means the start tag ends here and content follows; otherwise
            // ScanTagEnd decides, and a false result treats the element as empty and skips the
            // child loop.
            if (*(s.Buf16 + s.Pos) == '>') { s.Pos++; } else { bScanEndTag = s.ScanTagEnd(); }
            if (bScanEndTag) {
                s.CurTag++; s.TagIds[s.CurTag] = "SERVICE-INSTANCE-REF";
                for (; ;) {
                    s.SkipBlanks(); s.CheckBufLenPlus(22);
                    // Any input that is not a matching child start tag ends the loop, including
                    // this element's own closing tag. After two cheap character checks, five
                    // 8-byte reads are compared to constants at once by OR-ing their differences,
                    // and any nonzero result breaks out.
                    if (*(s.Buf16 + s.Pos) != '<' || *(s.Buf16 + s.Pos + 1) != 'S' || (*(long*)(s.Buf16 + s.Pos + 1) - (24207200188956755L) | *(long*)(s.Buf16 + s.Pos + 5) - (12666670309113929L) | *(long*)(s.Buf16 + s.Pos + 9) - (23644254531092553L) | *(long*)(s.Buf16 + s.Pos + 13) - (19422061160955969L) | *(long*)(s.Buf16 + s.Pos + 17) - (19703544727863341L)) != 0 || !s.CheckBufLen(21)) { break; }
                    s.Pos += 21;
                    if (obj.m_SERVICE_INSTANCE_REF == null) { obj.m_SERVICE_INSTANCE_REF = new List<SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF>(); }
                    bool _bScanEndTag;
                    // The child's Read continues right after the child tag name and reports
                    // whether the child had content, and therefore a closing tag that this loop
                    // must consume.
                    obj.m_SERVICE_INSTANCE_REF.Add(SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.Read(s, out _bScanEndTag));
                    if (_bScanEndTag) {
                        s.CheckBufLenPlus(23);
                        // Uses the same OR-of-differences test with a leading '<' and '/' packed
                        // into one int; on a mismatch, EndTag is called with the expected child
                        // name.
                        if ((*(int*)(s.Buf16 + s.Pos) - ((int)'<' | '/' << 16) | *(long*)(s.Buf16 + s.Pos + 2) - (24207200188956755L) | *(long*)(s.Buf16 + s.Pos + 6) - (12666670309113929L) | *(long*)(s.Buf16 + s.Pos + 10) - (23644254531092553L) | *(long*)(s.Buf16 + s.Pos + 14) - (19422061160955969L) | *(long*)(s.Buf16 + s.Pos + 18) - (19703544727863341L)) != 0) { s.EndTag("SERVICE-INSTANCE-REF"); }
                        s.Pos += 22;
                        if (*(s.Buf16 + s.Pos) == '>') { s.Pos++; } else { s.ScanEndTagEnd(); }
                    }
                }
                // Shrinks the list to its final count once no more children can be added.
                if (obj.m_SERVICE_INSTANCE_REF != null) { obj.m_SERVICE_INSTANCE_REF.TrimExcess(); }
                // This element's own closing tag is left unread for the caller, which knows to
                // expect it because bScanEndTag is true.
                s.CurTag--;
                s.SkipBlanks();
            }
            else { s.SkipBlanks(); }

            return obj;
        }

    }
}
