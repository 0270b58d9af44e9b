/*
 * Writes and reads a container element holding a list of SHORT_NAME_FRAGMENT children. ToXml
 * writes the open tag, each non-null fragment as a SHORT-NAME-FRAGMENT element, and the close tag.
 * FromXml wraps the string in a scanner and calls ParseXml. ParseXml takes child elements while
 * the next tag is a fragment, hands each child's body to SHORT_NAME_FRAGMENT.ParseXml and consumes
 * the child's close tag itself. The list is created only when a first fragment appears, so an
 * empty container round-trips to a null list.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
#pragma warning disable 1591
#pragma warning disable 0108

namespace ValreRex.ASLL
{
    public partial class SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS : System.Object
    {
        /// <summary>
        /// Null means no fragments were present or set; WriteXml then writes only the container's
        /// open and close tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LibraryGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Covers the open-tag markup and name only; each fragment's output is not part of this
            // reserve.
            int bytesReserve = 5 + sTag.Length;

            sbXml.AddBytes((uint)bytesReserve);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT element in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null fragments are skipped without error.
                    if (element != null)
                    {
                        element.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.CloseTag(sTag);
        }

        public static SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            LibraryGuard.Check();
            using(XmlScanner oScan = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ParseXml (oScan, out bScanEndTag);
            }            
        }

        /// <summary>
        /// Expects the cursor just past the container name. If bScanEndTag turns out false, no
        /// children are read and an empty object is returned.
        /// </summary>
        internal unsafe static SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS ParseXml (XmlScanner _js, out bool bScanEndTag)
        {
            SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS _jo = new SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS ();
            bScanEndTag = true;
            if (*(char*)(_js._ps + _js.idx) == '>') {
                _js.idx++;
            }
            else {
                bScanEndTag = _js.bScanEndTag();
            }
            if (bScanEndTag)
            {
            _js.depth++;
            // Pushes a nesting level with the expected fragment close-tag name; depth is popped
            // again after the loop.
            _js.closetags [_js.depth] = "SHORT-NAME-FRAGMENT";
            while (true) {
            _js.SkipWhiteSpace();
            _js.GrowBlock (21);
            // GrowBlock makes 21 characters readable before the wide comparisons against fixed
            // constants. Anything other than '<', the fragment name and a tag-name boundary ends
            // the loop, the container's own close tag included.
            if((*(char*)(_js._ps+_js.idx)!='<'||*(char*)(_js._ps+_js.idx+1)!='S'||(*(ulong*)(_js._ps+_js.idx+1)^23081287397408851UL)!=0||(*(ulong*)(_js._ps+_js.idx+5)^18296208496590932UL)!=0||(*(ulong*)(_js._ps+_js.idx+9)^19703441647796301UL)!=0||(*(ulong*)(_js._ps+_js.idx+13)^21673878153658450UL)!=0||(*(uint*)(_js._ps+_js.idx+17)^5111877u)!=0||(*(char*)(_js._ps+_js.idx+19)^'T')!=0)||!_js.IsTagNameEnd(20u)){break;}
            _js.idx += 20;

                        if (_jo.m_SHORT_NAME_FRAGMENT == null)
                        {
                            _jo.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT> ();
                        }
                        bool bChildEndTag;
                        // The fully qualified name picks the SHORT_NAME_FRAGMENT class rather than
                        // this class's property of the same name.
                        _jo.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml(_js, out bChildEndTag));
                        // When the child reports that an end tag follows, its close tag is checked
                        // here; a mismatch calls BadCloseTag, and the trailing '>' or the rest of
                        // the tag is then consumed.
                        if (bChildEndTag)
                        {
            _js.GrowBlock (22);
            if((*(char*)(_js._ps+_js.idx)^'<')!=0||(*(char*)(_js._ps+_js.idx+1)^'/')!=0||(*(ulong*)(_js._ps+_js.idx+2)^23081287397408851UL)!=0||(*(ulong*)(_js._ps+_js.idx+6)^18296208496590932UL)!=0||(*(ulong*)(_js._ps+_js.idx+10)^19703441647796301UL)!=0||(*(ulong*)(_js._ps+_js.idx+14)^21673878153658450UL)!=0||(*(uint*)(_js._ps+_js.idx+18)^5111877u)!=0||(*(char*)(_js._ps+_js.idx+20)^'T')!=0){_js.BadCloseTag("SHORT-NAME-FRAGMENT");}
            _js.idx += 21;
            if (*(char*)(_js._ps + _js.idx) == '>') {
                _js.idx++;
            }
            else {
                _js.ReadTagClose();
            }
                    }
                }
            if (_jo.m_SHORT_NAME_FRAGMENT != null)
            {
                // Drops spare capacity once every fragment has been added.
                _jo.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            _js.depth--;
            _js.SkipWhiteSpace();
            }
            else
            {
            _js.SkipWhiteSpace();
            }
            return _jo;
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 0108
