/*
 * Serializes a list of method-reference items to XML text and parses it back with a low-level
 * character scanner. ToXml writes an opening tag, one METHOD-REF child per non-null item, and the
 * closing tag. FromXmlInternal reads consecutive METHOD-REF children, lets each item parse its own
 * contents, then consumes that item's closing tag itself, with parent and child sharing one
 * scanner position and tag stack.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFSs;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFS
    {
        /// <summary>
        /// Stays null when no child was parsed; ToXmlInternal then writes only the opening and
        /// closing tags.
        /// </summary>
        protected List<TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFSMETHOD_REF>   m_METHOD_REF;

        public List<TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFSMETHOD_REF>  METHOD_REF
        {
            get { return this.m_METHOD_REF; }
            set { this.m_METHOD_REF = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            PerformanceCounter.AddCall();

            ToXmlInternal(sbXml, sTag);

            // Q & D to have Beautiful printed xml not needed to make function usable
            sbXml.Append("\r\n");
        }


        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // The opening tag needs '<', the tag and '>\r\n', i.e. tag length plus 4 chars, within
            // the reserved 5 + length.
            int nLen = 5 + sTag.Length;
            sbXml.CheckSpaceLeft((uint) nLen);

            sbXml.Append('<'); sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            if(m_METHOD_REF != null) {
                foreach(var x in m_METHOD_REF) x?.ToXml(sbXml, "METHOD-REF", "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGMETHOD-REFSMETHOD-REF");
            }

            sbXml.CloseTag(sTag);
        }


        public static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFS FromXml(string sXml)
        {
            PerformanceCounter.AddCall();

            using (XmlTextScanner s = new XmlTextScanner(sXml, "METHOD-REFS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }


        internal static unsafe TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFS FromXmlInternal(XmlTextScanner s, out bool bScanEndTag)
        {
            var x = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFS();

            bScanEndTag = true;
            // A '>' here ends the start tag directly; otherwise ScanEndOfStartTag finishes it, and
            // a false result means no children are read.
            if(s.pText[s.iPos] == '>') s.iPos += 1;
            else bScanEndTag = s.ScanEndOfStartTag();

            if(bScanEndTag) {
                s.iTag += 1;
                s.arTags[s.iTag] = "METHOD-REF";

                while(true) {
                    s.SkipSpacesAndProcessingInstructionsInTag();

                    s.VerifyThereAreAtLeast(12);
                    // Each long packs four UTF-16 chars little-endian, so each subtraction is zero
                    // only on a match, and the OR is zero only for '<METHOD-REF'; any other tag,
                    // such as the parent's end tag, ends the loop.
                    if(s.pText[s.iPos] != '<' || s.pText[s.iPos + 1] != 'M'
                        || ((*(long*)(s.pText + s.iPos + 1) - (((long)'M') | (((long)'E') << 16) | (((long)'T') << 32) | (((long)'H') << 48)))
                            | (*(long*)(s.pText + s.iPos + 5) - (((long)'O') | (((long)'D') << 16) | (((long)'-') << 32) | (((long)'R') << 48)))
                            | (*(uint*)(s.pText + s.iPos + 9) == 0x00460045 /* 'F','E' */ ? 0L : 1L)) != 0
                        || !s.HasAtLeast(11)) break;
                    // Leaves the scanner right after the name, where the item's FromXmlInternal
                    // continues.
                    s.iPos += 11;

                    if(x.m_METHOD_REF == null) x.m_METHOD_REF = new List<TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFSMETHOD_REF>();

                    x.m_METHOD_REF.Add(TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFSMETHOD_REF.FromXmlInternal(s, out bool bScanEndTagItem));

                    // Only an item that reports content is followed by '</METHOD-REF', checked the
                    // same way over 12 chars.
                    if(bScanEndTagItem) {
                        s.VerifyThereAreAtLeast(13);
                        if(((*(uint*)(s.pText + s.iPos) == 0x002F003C /* '/','<' */ ? 0L : 1L)
                            | (*(long*)(s.pText + s.iPos + 2) - (((long)'M') | (((long)'E') << 16) | (((long)'T') << 32) | (((long)'H') << 48)))
                            | (*(long*)(s.pText + s.iPos + 6) - (((long)'O') | (((long)'D') << 16) | (((long)'-') << 32) | (((long)'R') << 48)))
                            | (*(uint*)(s.pText + s.iPos + 10) == 0x00460045 /* 'F','E' */ ? 0L : 1L)) != 0) s.ThrowDoNotMatchEndTag("METHOD-REF");
                        s.iPos += 12;

                        // A '>' directly after the name is taken at once; ScanGreaterThanSign
                        // handles anything in between.
                        if(s.pText[s.iPos] == '>') s.iPos += 1;
                        else s.ScanGreaterThanSign();
                    }
                }

                if(x.m_METHOD_REF != null) x.m_METHOD_REF.TrimExcess();

                // Pops the child name pushed before the loop; this element's own end tag is left
                // for the caller, as done here for each child.
                s.iTag -= 1;
                s.SkipSpacesAndProcessingInstructionsInTag();
            } else {
                s.SkipSpacesAndProcessingInstructionsInTag();
            }

            return x;
        }
    }
}
