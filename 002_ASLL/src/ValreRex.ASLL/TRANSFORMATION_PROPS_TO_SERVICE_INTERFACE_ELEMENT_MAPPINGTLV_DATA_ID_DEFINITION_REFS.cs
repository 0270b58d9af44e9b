/*
 * Writes and reads a wrapper element whose only content is a list of reference items, and each
 * item is handled by the item type in the second file. ToXml wraps ToXmlCore, which emits the
 * start tag, every non-null list entry and then the end tag. ScanXml steps through the scanner
 * buffer at s.p and matches each child start tag by comparing raw bytes against fixed constants.
 * For each match it calls the item's ScanXml, then consumes that child's closing tag itself when
 * the item reports it should, so both methods advance the same scanner position in turn.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    using static Protection;


    /// <summary>
    /// The AUTOSAR data type TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTLV-DATA-ID-DEFINITION-REFS complexType.
    /// </summary>
    public partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS
    {
        /// <summary>
        /// TLV-DATA-ID-DEFINITION-REF: TLV-DATA-ID-DEFINITION-REF element list.
        /// </summary>
        protected List<TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF> m_TLV_DATA_ID_DEFINITION_REF;

        /// <summary>
        /// Getter of TLV_DATA_ID_DEFINITION_REF.
        /// </summary>
        public List<TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF> TLV_DATA_ID_DEFINITION_REF
        {
            get
            {
                return m_TLV_DATA_ID_DEFINITION_REF;
            }

            set
            {
                m_TLV_DATA_ID_DEFINITION_REF = value;
            }
        }


        /// <summary>
        /// Converter of the TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTLV-DATA-ID-DEFINITION-REFS element to XML.
        /// </summary>
        /// <param name="sbXml">The output XML writer.</param>
        /// <param name="sTag">The XML tag name.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // ToXmlCore does all the writing; this entry point only appends a line break after the
            // end tag.
            Guard.Check();
            ToXmlCore(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves space for the opening tag only, sized from the tag name: a 27-character tag
            // reserves 32, and each child reserves its own space when it is written.
            int sbXml__cap = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)sbXml__cap);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list and an empty list give the same output: the start tag, a line break and
            // the end tag.
            if (m_TLV_DATA_ID_DEFINITION_REF != null)
            {
                List<TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF> __x = m_TLV_DATA_ID_DEFINITION_REF;
                int __xn = __x.Count;
                for (int __xi = 0; __xi < __xn; __xi++)
                {
                    var __x_i = __x[__xi];
                    // Null entries are skipped, so the output can hold fewer children than the
                    // list's Count.
                    if (__x_i != null)
                    {
                        // The type name passed here equals the one the item compares against, so
                        // no xsi:type attribute is written for these children.
                        __x_i.ToXml(sbXml, "TLV-DATA-ID-DEFINITION-REF", "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTLV-DATA-ID-DEFINITION-REFSTLV-DATA-ID-DEFINITION-REF");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Creates a TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTLV-DATA-ID-DEFINITION-REFS object from the given XML string.
        /// </summary>
        /// <param name="sXml">The XML string.</param>
        /// <returns>The converted object.</returns>
        public static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS FromXml(string sXml)
        {
            Guard.Check();
            // The scanner is disposed by the using block once ScanXml returns, and the end-tag
            // flag it reports is discarded.
            using (XmlScanner s = new XmlScanner(sXml, "TLV-DATA-ID-DEFINITION-REFS", false))
            {
                bool b;
                return ScanXml(s, out b);
            }
        }
        /// <summary>
        /// Converter of the TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGTLV-DATA-ID-DEFINITION-REFS element from XML.
        /// </summary>
        /// <param name="s">The XML stream.</param>
        /// <param name="bScanEndTag">Returns true if the end tag for this subelement has been scanned.</param>
        /// <returns>The converted object.</returns>
        internal static unsafe TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS o = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS();
            bScanEndTag = true;
            // If the byte at s.p equals the value tested, it is consumed; otherwise
            // ScanStartTagEnd sets the flag, and a false result skips the child loop so the list
            // stays null.
            if (s.xbuf[s.p] == 62)
            {
                s.p++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }

            if (bScanEndTag)
            {
                // Pushes the child tag name onto the scanner's tag stack for the length of the
                // loop; the decrement after the loop pops it again.
                s.stackDepth++;
                s.curtags[s.stackDepth] = "TLV-DATA-ID-DEFINITION-REF";
                while (true)
                {
                    s.SkipSpaces();
                    s.EnsureChar(28);
                    // Each wide read minus its constant is OR-ed into one value, which is zero
                    // only when every read matches; a mismatch, or EnsureChar2(27) returning
                    // false, ends the loop and leaves the unmatched input for the caller.
                    if (s.xbuf[s.p] != 60 || s.xbuf[s.p + 1] != 84 || ((*(long*)(s.xbuf + s.p + 1) - 12666743324147796L) | (*(long*)(s.xbuf + s.p + 5) - 18296234267705412L) | (*(long*)(s.xbuf + s.p + 9) - 12666666014539821L) | (*(long*)(s.xbuf + s.p + 13) - 20547973952110660L) | (*(long*)(s.xbuf + s.p + 17) - 20548034081914958L) | (*(long*)(s.xbuf + s.p + 21) - 23081141368913999L) | (*(uint*)(s.xbuf + s.p + 25) - 4587589u)) != 0 || !s.EnsureChar2(27))
                    {
                        break;
                    }

                    // Moves past the 27 matched bytes so the item's ScanXml starts just after the
                    // tag name.
                    s.p += 27;
                    // The list is created on the first child only, so a wrapper without children
                    // yields null rather than an empty list.
                    if (o.m_TLV_DATA_ID_DEFINITION_REF == null)
                    {
                        o.m_TLV_DATA_ID_DEFINITION_REF = new List<TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF>();
                    }

                    bool bItemEndTag;
                    o.m_TLV_DATA_ID_DEFINITION_REF.Add(TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFSTLV_DATA_ID_DEFINITION_REF.ScanXml(s, out bItemEndTag));
                    // When the item reports that its end tag is still ahead, the closing-tag
                    // pattern must follow at s.p, or ThrowEndTagError is raised with the child's
                    // name.
                    if (bItemEndTag)
                    {
                        s.EnsureChar(29);
                        if (((*(uint*)(s.xbuf + s.p) - 3080252u) | (*(long*)(s.xbuf + s.p + 2) - 12666743324147796L) | (*(long*)(s.xbuf + s.p + 6) - 18296234267705412L) | (*(long*)(s.xbuf + s.p + 10) - 12666666014539821L) | (*(long*)(s.xbuf + s.p + 14) - 20547973952110660L) | (*(long*)(s.xbuf + s.p + 18) - 20548034081914958L) | (*(long*)(s.xbuf + s.p + 22) - 23081141368913999L) | (*(uint*)(s.xbuf + s.p + 26) - 4587589u)) != 0)
                        {
                            s.ThrowEndTagError("TLV-DATA-ID-DEFINITION-REF");
                        }

                        // Skips the 28 matched bytes, then either consumes the single byte tested
                        // or lets ScanSkipToEndTagClose move past the rest of the closing tag.
                        s.p += 28;
                        if (s.xbuf[s.p] == 62)
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanSkipToEndTagClose();
                        }
                    }
                }

                if (o.m_TLV_DATA_ID_DEFINITION_REF != null)
                {
                    // Shrinks the list's capacity to its count once no more children can be added.
                    o.m_TLV_DATA_ID_DEFINITION_REF.TrimExcess();
                }

                s.stackDepth--;
                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }

            // The wrapper's own closing tag is not consumed in this method, so s.p is left at the
            // input that ended the child loop, after spaces.
            return o;
        }
    }
}
