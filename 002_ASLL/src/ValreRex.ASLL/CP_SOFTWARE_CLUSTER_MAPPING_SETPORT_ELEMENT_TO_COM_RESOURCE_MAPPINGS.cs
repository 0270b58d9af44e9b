/*
 * Converts a list of port-element-to-communication-resource mappings to and from XML text. ToXml
 * writes a wrapper element and has each non-null list item write its own child element inside it.
 * FromXml opens a native stream scanner on a string, and FromXmlImpl walks it with a raw pointer
 * cursor. FromXmlImpl matches each child start tag against fixed constants, hands the cursor to
 * the child type's FromXmlImpl, and then consumes the child's end tag. The scanner's cursor, depth
 * and tag stack are shared with the child parser, so the order of these steps matters.
 */
using XmlStreamParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS;
using System;
using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;
using d.h;



namespace ValreRex.ASLL
{
    public partial class CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS
    {
                                 

        /// <summary>
        /// Stays null until parsing finds a first child element, so an element with no children
        /// gives a null list, not an empty one.
        /// </summary>
        protected List<PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING> m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING;


        public List<PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING> PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING
        {
            get { return m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING; }
            set { m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING = value; }
        }

        /// <summary>
        /// Public entry point: it runs the oop initialization check, writes the element, then ends
        /// it with a CR/LF pair.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            oop.ThrowExceptionIfNotInitialized();
            XmlImpl(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void XmlImpl( XmlStreamWriter sbXml, String sTag)
        {

            // Reserves room for the opening tag text plus its brackets and line break before the
            // separate Append calls.
            int l = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)l);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');

            // A null list still produces an empty wrapper element. Null entries are skipped, so
            // they vanish on a round trip.
            if (m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING != null)
            {
                foreach (var item in m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING", "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING");
                    }
                }
            }

            // Closes the same tag name that was opened above, so nesting stays balanced whatever
            // sTag is.
            sbXml.EndTagToString(sTag);
        }

        /// <summary>
        /// The scanner is created for the wrapper tag name and disposed by the using block. The
        /// end-tag flag from FromXmlImpl is discarded because the root has no caller to report to.
        /// </summary>
        public static CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS FromXml(String sXml)
        {
            oop.ThrowExceptionIfNotInitialized();

            using (XmlStreamParser s = new XmlStreamParser(sXml, "PORT-ELEMENT-TO-COM-RESOURCE-MAPPINGS", false))
            {
                bool bScanEndTag;
                return CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS.FromXmlImpl(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor just after the wrapper's tag name. It returns with the cursor past
        /// any trailing blanks, and leaves the wrapper's own end tag for the caller.
        /// </summary>
        internal static unsafe CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS FromXmlImpl(XmlStreamParser s, out bool bScanEndTag)
        {

            CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS = new CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS();

            bScanEndTag = true;

            // A '>' right at the cursor closes the start tag directly. Otherwise ScanForTagEnd
            // decides, and a false result means no children are read and the list stays null.
            if (*(s.m_pXML + s.m_idx) == '>')
            {
                s.m_idx++;
            }
            else
            {
                bScanEndTag = s.ScanForTagEnd();
            }

            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack at a new depth. The
                // decrement after the loop pops it again, and this pairing must be kept.
                s.m_depth++;
                s.m_tags[s.m_depth] = "PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING";

                while (true)
                {
                    s.SkipBlank();
                    s.EnsureCapacity(48);

                    // The start tag must begin with '<' and match the fixed constants over 47
                    // positions. IsTagNameEnd(47u) then rejects a longer name that shares this
                    // prefix. Any mismatch ends the loop, leaving the cursor on that tag for the
                    // caller.
                    if (!(*(s.m_pXML + s.m_idx + 0) == '<' && (*(Int64*)(s.m_pXML + s.m_idx + 1) == 23644250236190800) && (*(Int64*)(s.m_pXML + s.m_idx + 5) == 19422099815071789) && (*(Int64*)(s.m_pXML + s.m_idx + 9) == 23644233055666253) && (*(Int64*)(s.m_pXML + s.m_idx + 13) == 12666713259900973) && (*(Int64*)(s.m_pXML + s.m_idx + 17) == 21673903924379715) && (*(Int64*)(s.m_pXML + s.m_idx + 21) == 18859136977338453) && (*(Int64*)(s.m_pXML + s.m_idx + 25) == 22236836698259521) && (*(Int64*)(s.m_pXML + s.m_idx + 29) == 19422125583302734) && (*(Int64*)(s.m_pXML + s.m_idx + 33) == 23081313167671379) && (*(Int64*)(s.m_pXML + s.m_idx + 37) == 21673766484770883) && (*(Int64*)(s.m_pXML + s.m_idx + 41) == 20548016902504513) && ((*((UInt32*)(s.m_pXML + s.m_idx + 45))) == 4653134) && s.IsTagNameEnd(47u)))
                    {
                        break;
                    }

                    // Skips the matched tag name so the child parser starts at its attributes or
                    // '>'.
                    s.m_idx = s.m_idx + 47;

                    if (CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS.m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING == null)
                    {
                        CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS.m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING = new List<PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING>();
                    }

                    bool bFound;
                    // The child is added even when bFound is false. In that case the child
                    // consumed no end tag, so the end-tag check below is skipped.
                    CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS.m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING.Add(ValreRex.ASLL.PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING.FromXmlImpl(s, out bFound));

                    if (bFound)
                    {
                        s.EnsureCapacity(49);

                        // The end tag is checked with a leading two-position field at offset 0,
                        // then the same constants shifted by one position. This makes it 48
                        // positions long, one more than the start tag.
                        if (
                                ((*(UInt32*)(s.m_pXML + s.m_idx + 0)) != 3080252) ||
                                *((Int64*)(s.m_pXML + s.m_idx + 2)) != 23644250236190800 || *((Int64*)(s.m_pXML + s.m_idx + 6)) != 19422099815071789 || *((Int64*)(s.m_pXML + s.m_idx + 10)) != 23644233055666253 || *((Int64*)(s.m_pXML + s.m_idx + 14)) != 12666713259900973 || *((Int64*)(s.m_pXML + s.m_idx + 18)) != 21673903924379715 || *((Int64*)(s.m_pXML + s.m_idx + 22)) != 18859136977338453 || *((Int64*)(s.m_pXML + s.m_idx + 26)) != 22236836698259521 || *((Int64*)(s.m_pXML + s.m_idx + 30)) != 19422125583302734 || *((Int64*)(s.m_pXML + s.m_idx + 34)) != 23081313167671379 || *((Int64*)(s.m_pXML + s.m_idx + 38)) != 21673766484770883 || *((Int64*)(s.m_pXML + s.m_idx + 42)) != 20548016902504513 || ((*((UInt32*)(s.m_pXML + s.m_idx + 46))) != 4653134)
                           )
                        {
                            // The cursor still advances 48 after this call, so what happens on a
                            // mismatch depends on HandleMissingEndTag.
                            s.HandleMissingEndTag("PORT-ELEMENT-TO-COMMUNICATION-RESOURCE-MAPPING");
                        }

                        s.m_idx = s.m_idx + 48;

                        // Consumes a '>' right after the name, or lets SkipTagEnd step over
                        // anything before it.
                        if (*(s.m_pXML + s.m_idx) == '>')
                        {
                            s.m_idx++;
                        }
                        else
                        {
                            s.SkipTagEnd();
                        }
                    }
                }

                if (CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS.m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING != null)
                {
                    // Releases spare list capacity once the child count is final.
                    CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS.m_PORT_ELEMENT_TO_COMMUNICATION_RESOURCE_MAPPING.TrimExcess();
                }

                s.m_depth--;
                s.SkipBlank();
            }
            else
            {
                // No children were read, so only the trailing whitespace is skipped.
                s.SkipBlank();
            }

            return CP_SOFTWARE_CLUSTER_MAPPING_SETPORT_ELEMENT_TO_COM_RESOURCE_MAPPINGS;

        }

    }
}
