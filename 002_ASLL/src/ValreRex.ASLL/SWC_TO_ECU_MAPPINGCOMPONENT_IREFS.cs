/*
 * Writes and reads a container element that holds a list of COMPONENT_IN_SYSTEM_INSTANCE_REF
 * children. ToXml writes an opening tag, then each non-null list entry as a child element, then
 * the close tag. FromXml wraps the string in a scanner and hands it to ParseXml. ParseXml loops
 * over the child elements, lets COMPONENT_IN_SYSTEM_INSTANCE_REF.ParseXml read each child's body
 * and consumes each child's close tag itself. The list stays null until the first child is found,
 * so an empty container parses back with a null list rather than an empty one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_ECU_MAPPINGCOMPONENT_IREFS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
#pragma warning disable 1591
#pragma warning disable 0108

namespace ValreRex.ASLL
{
    public partial class SWC_TO_ECU_MAPPINGCOMPONENT_IREFS : System.Object
    {
        /// <summary>
        /// Null stands for no children: ParseXml leaves it null for an empty container, and
        /// WriteXml then writes only the open and close tags.
        /// </summary>
        protected List<COMPONENT_IN_SYSTEM_INSTANCE_REF> m_COMPONENT_IREF = null;
        public List<COMPONENT_IN_SYSTEM_INSTANCE_REF> COMPONENT_IREF
        {
            get { return this.m_COMPONENT_IREF; }
            set { this.m_COMPONENT_IREF = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LibraryGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Counts only this element's own open-tag markup and name, so a 15-character tag
            // reserves 20; the children are not counted here.
            int bytesReserve = 5 + sTag.Length;

            sbXml.AddBytes((uint)bytesReserve);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (this.m_COMPONENT_IREF != null)
            {
                foreach (COMPONENT_IN_SYSTEM_INSTANCE_REF element in this.m_COMPONENT_IREF)
                {
                    // Null entries are skipped without error, so the output can hold fewer
                    // children than the list's Count.
                    if (element != null)
                    {
                        element.ToXml(sbXml, "COMPONENT-IREF", "COMPONENT-IN-SYSTEM-INSTANCE-REF");
                    }
                }
            }
            sbXml.CloseTag(sTag);
        }

        public static SWC_TO_ECU_MAPPINGCOMPONENT_IREFS FromXml(string sXml)
        {
            LibraryGuard.Check();
            using(XmlScanner oScan = new XmlScanner(sXml, "COMPONENT-IREFS", false))
            {
                bool bScanEndTag;
                return ParseXml (oScan, out bScanEndTag);
            }            
        }

        /// <summary>
        /// Expects the cursor just past the element name in the opening tag. When bScanEndTag comes
        /// back false, the child loop is skipped and an empty object is returned.
        /// </summary>
        internal unsafe static SWC_TO_ECU_MAPPINGCOMPONENT_IREFS ParseXml (XmlScanner _js, out bool bScanEndTag)
        {
            SWC_TO_ECU_MAPPINGCOMPONENT_IREFS _jo = new SWC_TO_ECU_MAPPINGCOMPONENT_IREFS ();
            bScanEndTag = true;
            // A '>' here ends the opening tag with content to follow; any other character is left
            // to bScanEndTag to decide whether content and an end tag follow.
            if (*(char*)(_js._ps + _js.idx) == '>') {
                _js.idx++;
            }
            else {
                bScanEndTag = _js.bScanEndTag();
            }
            if (bScanEndTag)
            {
            // Pushes a nesting level with the expected child close-tag name; the matching depth--
            // after the loop keeps the scanner's depth in step.
            _js.depth++;
            _js.closetags [_js.depth] = "COMPONENT-IREF";
            while (true) {
            _js.SkipWhiteSpace();
            _js.GrowBlock (16);
            // GrowBlock makes sure 16 characters are readable before several characters are
            // compared at once against fixed constants. Anything other than '<' followed by the
            // child name and a tag-name boundary ends the loop, and that includes the container's
            // own close tag.
            if((*(char*)(_js._ps+_js.idx)!='<'||*(char*)(_js._ps+_js.idx+1)!='C'||(*(ulong*)(_js._ps+_js.idx+1)^22518328854511683UL)!=0||(*(ulong*)(_js._ps+_js.idx+5)^21955344541286479UL)!=0||(*(ulong*)(_js._ps+_js.idx+9)^23081261625835604UL)!=0||(*(uint*)(_js._ps+_js.idx+13)^4587589u)!=0)||!_js.IsTagNameEnd(15u)){break;}
            _js.idx += 15;

                        // The list is created lazily on the first child.
                        if (_jo.m_COMPONENT_IREF == null)
                        {
                            _jo.m_COMPONENT_IREF = new List<COMPONENT_IN_SYSTEM_INSTANCE_REF> ();
                        }
                        bool bChildEndTag;
                        _jo.m_COMPONENT_IREF.Add(COMPONENT_IN_SYSTEM_INSTANCE_REF.ParseXml(_js, out bChildEndTag));
                        // When the child reports that an end tag follows its content, this method
                        // must consume that close tag; a mismatch goes to BadCloseTag.
                        if (bChildEndTag)
                        {
            _js.GrowBlock (17);
            if((*(char*)(_js._ps+_js.idx)^'<')!=0||(*(char*)(_js._ps+_js.idx+1)^'/')!=0||(*(ulong*)(_js._ps+_js.idx+2)^22518328854511683UL)!=0||(*(ulong*)(_js._ps+_js.idx+6)^21955344541286479UL)!=0||(*(ulong*)(_js._ps+_js.idx+10)^23081261625835604UL)!=0||(*(uint*)(_js._ps+_js.idx+14)^4587589u)!=0){_js.BadCloseTag("COMPONENT-IREF");}
            _js.idx += 16;
            // The close tag either ends right away with '>', or ReadTagClose consumes the rest of
            // it.
            if (*(char*)(_js._ps + _js.idx) == '>') {
                _js.idx++;
            }
            else {
                _js.ReadTagClose();
            }
                    }
                }
            if (_jo.m_COMPONENT_IREF != null)
            {
                // Drops spare capacity once the final count is known.
                _jo.m_COMPONENT_IREF.TrimExcess();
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
