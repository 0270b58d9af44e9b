/*
 * Reads and writes a list of DATA-PROTOTYPE-TRANSFORMATION-PROPS children as one XML container
 * element. ToXml writes the open tag and then each non-null child. It closes with the end tag.
 * FromXml wraps a string in an XmlScanner and hands it to the internal parser. The parser reads
 * child start tags for as long as they match, delegates each child to
 * DATA_PROTOTYPE_TRANSFORMATION_PROPS_FromXml, and then consumes that child's closing tag itself.
 * The out flag bScanEndTag tells the calling parser whether this element had a separate closing
 * tag that the caller must still read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Container for zero-or-more elements of type DATA-PROTOTYPE-TRANSFORMATION-PROPS
    /// </summary>
    public partial class USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS
    {
        #region Element DATA-PROTOTYPE-TRANSFORMATION-PROPS
        /// <summary>
        /// Element DATA-PROTOTYPE-TRANSFORMATION-PROPS
        ///
        /// The XSD definition for this element is
        /// <xs:element name="DATA-PROTOTYPE-TRANSFORMATION-PROPS" minOccurs="0" maxOccurs="unbounded">
        ///   <xs:complexType>
        ///     <xs:complexContent>
        ///       <xs:extension base="SENDER-REC-ERROR-BEHAVIOR-TECH-TRFM-PROPS">
        ///         <xs:choice minOccurs="1" maxOccurs="1">
        ///           <xs:element ref="KEEP-LAST-IF"/>
        ///           <xs:element ref="KEEP-VALID-FOR-PERIOD"/>
        ///           <xs:element ref="USER-DEFINED-TRANSFORMATION-PROPS"/>
        ///         </xs:choice>
        ///       </xs:extension>
        ///     </xs:complexContent>
        ///   </xs:complexType>
        /// </xs:element>
        /// </summary>
        protected List<DATA_PROTOTYPE_TRANSFORMATION_PROPS> m_DATA_PROTOTYPE_TRANSFORMATION_PROPS;

        /// <summary>
        /// Property DATA_PROTOTYPE_TRANSFORMATION_PROPS
        /// <see cref="m_DATA_PROTOTYPE_TRANSFORMATION_PROPS">m_DATA_PROTOTYPE_TRANSFORMATION_PROPS</see>
        /// </summary>
        public List<DATA_PROTOTYPE_TRANSFORMATION_PROPS> DATA_PROTOTYPE_TRANSFORMATION_PROPS
        {
            // A null list is allowed and is treated as having no children, both when writing and
            // after parsing an element that has no children.
            get { return m_DATA_PROTOTYPE_TRANSFORMATION_PROPS; }
            set { m_DATA_PROTOTYPE_TRANSFORMATION_PROPS = value; }
        }
        #endregion

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Adds a line break after the end tag, which the internal writer leaves out.
            debug_helper_linemap.DebugHelper.WriteDebugInfo();
            USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS_ToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            #region optimized code for length and capacity
            // estimation of minimal required bytes for both capacity and length
            int iStringBuilderLength = 5 + sTag.Length;
            // ensure capacity for length and new string
            sbXml.EnsureCapacity((uint)iStringBuilderLength);
            #endregion optimized code for length and capacity

            sbXml.Write('<');
            sbXml.Write(sTag);

            // no need to write attributes


            sbXml.Write('>', '\r', '\n');

            // A null list still produces an empty open/close pair.
            if (m_DATA_PROTOTYPE_TRANSFORMATION_PROPS != null)
            {
                foreach (DATA_PROTOTYPE_TRANSFORMATION_PROPS ei in m_DATA_PROTOTYPE_TRANSFORMATION_PROPS)
                {
                    // Null entries are skipped, so they are dropped on a write/read round trip.
                    if (ei != null)
                    {
                        // The same element name is passed as both the tag and the type.
                        ei.ToXml(sbXml, "DATA-PROTOTYPE-TRANSFORMATION-PROPS", "DATA-PROTOTYPE-TRANSFORMATION-PROPS");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS FromXml(string sXml)
        {
            debug_helper_linemap.DebugHelper.WriteDebugInfo();
            // The using block disposes the scanner after parsing. The end-tag flag is not needed
            // for a top-level parse and is discarded.
            using (XmlScanner s = new XmlScanner(sXml, "DATA-PROTOTYPE-TRANSFORMATION-PROPSS", false))
            {
                bool bScanEndTag;
                return USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS_FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS_FromXml(XmlScanner s, out bool bScanEndTag)
        {
            USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSSObject = new USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS();
            // True means the tag ended with '>' and has content plus a closing tag. False means it
            // was self-closing ("/>"), so there are no children to read.
            bScanEndTag = true; // until we find out otherwise
            // no attributes?
            if ((((ushort*)s.sXmlClean)[s.iScan]) == 62 /* '>' */) s.iScan++; // fast forward, scan beyond '>'
            else bScanEndTag = s.Scan_TSM_GT(); // full scan for '>' and possibly '/>'

            if (bScanEndTag) // container, not empty tag or element
            {
                // Pushes a level on the scanner's tag stack for the children; the matching
                // decrement comes after the child loop.
                s.iDepth++;
                s.m_sTag[s.iDepth] = "DATA-PROTOTYPE-TRANSFORMATION-PROPS";

                // Each pass reads one child. The loop ends at the first thing that is not this
                // child's start tag, which is normally the container's own closing tag. That tag
                // is left for the caller to read.
                while (true)
                {
                    // skip whitespace and comments (element content is Tags or Whitespace)
                    s.Skip_S_TSM();

                    // make sure we have at least 37 chars left in this string
                    s.EnsureLength(37);

                    // read elements as long as the next chars are the start tag DATA-PROTOTYPE-TRANSFORMATION-PROPS
                    if ( /* '<' */ (((ushort*)s.sXmlClean)[s.iScan]) == 60 &&
                        ((ushort*)s.sXmlClean)[s.iScan + 1] == 68 && ((*(long*)((char*)s.sXmlClean + s.iScan + 1) - 18296234267705412L) |
                        (*(long*)((char*)s.sXmlClean + s.iScan + 5) - 22236875352703021L) |
                        (*(long*)((char*)s.sXmlClean + s.iScan + 9) - 25051633709678676L) |
                        (*(long*)((char*)s.sXmlClean + s.iScan + 13) - 23644091321745488L) |
                        (*(long*)((char*)s.sXmlClean + s.iScan + 17) - 23362758078693458L) |
                        (*(long*)((char*)s.sXmlClean + s.iScan + 21) - 21673925399216198L) |
                        (*(long*)((char*)s.sXmlClean + s.iScan + 25) - 22236836698259521L) |
                        (*(long*)((char*)s.sXmlClean + s.iScan + 29) - 23081291690606670L) |
                        (*(uint*)((char*)s.sXmlClean + s.iScan + 33) - 5242959) | (((ushort*)s.sXmlClean)[s.iScan + 35] - 83)) == 0 &&
                        s.IsNotNameChar(36))
                    {
                        // Skips '<' plus the 35-char element name; the attributes or '>' that
                        // follow are parsed by the child.
                        s.iScan += 36;

                        #region DATA_PROTOTYPE_TRANSFORMATION_PROPSS: Element DATA-PROTOTYPE-TRANSFORMATION-PROPS
                        if (USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSSObject.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS == null)
                        {
                            USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSSObject.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS = new List<DATA_PROTOTYPE_TRANSFORMATION_PROPS>();
                        }
                        bool DATA_PROTOTYPE_TRANSFORMATION_PROPSSObjectbScanEndTag;
                        USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSSObject.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS.                        Add(
                            ValreRex.ASLL.DATA_PROTOTYPE_TRANSFORMATION_PROPS.DATA_PROTOTYPE_TRANSFORMATION_PROPS_FromXml(s, out DATA_PROTOTYPE_TRANSFORMATION_PROPSSObjectbScanEndTag));
                        // If the child had content, its closing tag is still unread, so it is
                        // checked and consumed here. A self-closing child has nothing more to
                        // read.
                        if (DATA_PROTOTYPE_TRANSFORMATION_PROPSSObjectbScanEndTag)
                        {
                            // 37 chars for "</" plus the 35-char name, and one more for the char
                            // after it.
                            s.EnsureLength(38);
                            // Checks the whole closing tag with the same subtract-and-OR
                            // comparison as the start tag, shifted by one char for the extra '/'.
                            // Any mismatch throws a well-formedness error.
                            if (((*(uint*)((char*)s.sXmlClean + s.iScan) - 3080252) | (*(long*)((char*)s.sXmlClean + s.iScan + 2) - 18296234267705412L) |
                                ((*(long*)((char*)s.sXmlClean + s.iScan + 6) - 22236875352703021L)) |
                                (*(long*)((char*)s.sXmlClean + s.iScan + 10) - 25051633709678676L) |
                                (*(long*)((char*)s.sXmlClean + s.iScan + 14) - 23644091321745488L) |
                                (*(long*)((char*)s.sXmlClean + s.iScan + 18) - 23362758078693458L) |
                                (*(long*)((char*)s.sXmlClean + s.iScan + 22) - 21673925399216198L) |
                                (*(long*)((char*)s.sXmlClean + s.iScan + 26) - 22236836698259521L) |
                                (*(long*)((char*)s.sXmlClean + s.iScan + 30) - 23081291690606670L) |
                                (*(uint*)((char*)s.sXmlClean + s.iScan + 34) - 5242959) | (((ushort*)s.sXmlClean)[s.iScan + 36] - 83)) != 0)
                            {
                                s.ThrowNotWellformedException("DATA-PROTOTYPE-TRANSFORMATION-PROPS");
                            }
                            // Moves past "</" and the 35-char name, then past any whitespace up to
                            // '>'.
                            s.iScan += 37;
                            if ((((ushort*)s.sXmlClean)[s.iScan]) == 62 /* '>' */) s.iScan++; // fast forward, scan beyond '>'
                            else s.Scan_S_GT();
                        }
                        #endregion
                    }
                    else break;
                } // end while(true)

                #region DATA_PROTOTYPE_TRANSFORMATION_PROPSS: Trim any oversized shared arrays
                // Shrinks the list's capacity to its count once parsing is done.
                if (USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSSObject.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS != null)
                {
                    USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSSObject.m_DATA_PROTOTYPE_TRANSFORMATION_PROPS.TrimExcess();
                }
                #endregion

                // Restores the depth raised before the child loop, then skips whitespace and
                // comments after this element.
                s.iDepth--;
                s.Skip_S_TSM();
            }
            else // no, not a container!
            {
                s.Skip_S_TSM();
            }

            return USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSSObject;
        }
    }
}
