/*
 * Writes and reads a container element whose content is a list of connector reference children.
 * ToXml calls ToXmlInternal and then appends a line break; ToXmlInternal writes the start tag,
 * then each non-null list entry through the child's own ToXml, then the end tag. FromXml wraps a
 * string in a scanner and delegates to fromXml, which finishes the start tag, pushes the child
 * name onto the scanner's tag stack, and parses children while the bytes at the cursor match the
 * child start tag. The level is popped after the loop, and the list stays null when no child is
 * found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_NODECONNECTOR_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


using System.Runtime.Versioning;

namespace ValreRex.ASLL
{
    /// <summary>
    /// class FLEXRAY-AR-TP-NODECONNECTOR-REFS
    /// </summary>
    public partial class FLEXRAY_AR_TP_NODECONNECTOR_REFS
    {
        /// <summary>
        /// store value of property CONNECTOR-REF
        /// </summary>
        protected List<FLEXRAY_AR_TP_NODECONNECTOR_REFSCONNECTOR_REF> m_CONNECTOR_REF;

        /// <summary>
        /// The CONNECTOR-REF
        /// </summary>
        public List<FLEXRAY_AR_TP_NODECONNECTOR_REFSCONNECTOR_REF> CONNECTOR_REF { get => m_CONNECTOR_REF; set => m_CONNECTOR_REF = value; }

        /// <summary>
        /// Write class values into XML
        /// </summary>
        /// <param name="sbXml">the result of the conversion</param>
        /// <param name="sTag">the tag to use</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The line break is added only here, so ToXmlInternal alone leaves the writer directly
            // after the end tag.
            ToXmlInternal(sbXml, sTag);
            sbXml.append('\r', '\n');
        }

        /// <summary>
        /// Write class values into XML
        /// </summary>
        /// <param name="sbXml">the result of the conversion</param>
        /// <param name="sTag">the tag to use</param>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int iLen;
            // Reserves room only for the start tag, which is the name plus 5 extra characters,
            // e.g. 19 for a 14-character tag; each child reserves its own space when it is
            // written.
            iLen = 5 + sTag.Length;
            sbXml.ensureCapacity((uint)iLen);
            sbXml.append('<');
            sbXml.append(sTag);
            sbXml.append('>', '\r', '\n');
            // A null list produces an empty element with just a start and end tag, and null
            // entries inside the list are skipped rather than written.
            if (null != m_CONNECTOR_REF)
            {
                foreach (FLEXRAY_AR_TP_NODECONNECTOR_REFSCONNECTOR_REF val in m_CONNECTOR_REF)
                {
                    if (null != val)
                    {
                        // Passing the child's own type name as sType makes the child's equality
                        // check fail, so no xsi:type attribute is written for it.
                        val.ToXml(sbXml, "CONNECTOR-REF", "FLEXRAY-AR-TP-NODECONNECTOR-REFSCONNECTOR-REF");
                    }
                }
            }

            sbXml.appendEndTag(sTag);
        }

        /// <summary>
        /// Create class values from XML
        /// </summary>
        /// <param name="sXml">The xml-code to convert</param>
        /// <returns>the instance created from the xml code</returns>
        public static FLEXRAY_AR_TP_NODECONNECTOR_REFS FromXml(string sXml)
        {
            // The scanner is disposed after parsing, and the end-tag flag returned by fromXml is
            // discarded.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "CONNECTOR-REFS", false))
            {
                return fromXml(xmlScanner, out var _);
            }
        }

        internal static unsafe FLEXRAY_AR_TP_NODECONNECTOR_REFS fromXml(XmlScanner s, out bool bScanEndTag)
        {
            FLEXRAY_AR_TP_NODECONNECTOR_REFS result = new FLEXRAY_AR_TP_NODECONNECTOR_REFS();
            bScanEndTag = true;
            // The cursor is expected inside the start tag, after its name; on byte 62 it steps
            // past it, otherwise nextTagEnd decides, and false skips child scanning and returns an
            // empty instance.
            if (62 == s.buffer[s.pos])
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.nextTagEnd();
            }

            if (bScanEndTag)
            {
                // Pushes the expected child name one level deeper; the s.level-- after the loop
                // restores it, so the two must stay paired on this path.
                s.tagStack[++s.level] = "CONNECTOR-REF";
                while (true)
                {
                    s.trimWS();
                    // Makes 15 bytes readable before the unaligned multi-byte reads in the test
                    // below.
                    s.ensureCapacity(15u);
                    // Compares the bytes at the cursor with fixed constants in overlapping 8-byte
                    // chunks and ORs the differences, so the total is zero only when every chunk
                    // matches; hasClosingTagImmediately(14) must also hold, and any mismatch ends
                    // the child list.
                    if (60 != s.buffer[s.pos] || 67 != s.buffer[s.pos + 1] || (*(long*)(s.buffer + s.pos + 1) - 21955383196057667 | *(long*)(s.buffer + s.pos + 5) - 22236883941785669 | *(long*)(s.buffer + s.pos + 9) - 19422125583302738 | (long)(ulong)(uint)(s.buffer[s.pos + 13] - 70)) != 0L || !s.hasClosingTagImmediately(14u))
                    {
                        break;
                    }

                    // Skips the 14 matched bytes so the child's fromXml starts at its attributes.
                    s.pos += 14u;
                    if (result.m_CONNECTOR_REF == null)
                    {
                        result.m_CONNECTOR_REF = new List<FLEXRAY_AR_TP_NODECONNECTOR_REFSCONNECTOR_REF>();
                    }

                    // The child reports through bChildEndTag whether its end tag must still be
                    // consumed here.
                    result.m_CONNECTOR_REF.Add(FLEXRAY_AR_TP_NODECONNECTOR_REFSCONNECTOR_REF.fromXml(s, out var bChildEndTag));
                    if (bChildEndTag)
                    {
                        s.ensureCapacity(16u);
                        // Checks the buffered bytes against the end-tag pattern with the same
                        // subtract-and-OR test; a nonzero result is reported through
                        // unexpectedTag.
                        if (((long)(ulong)(*(uint*)(s.buffer + s.pos) - 3080252u) | *(long*)(s.buffer + s.pos + 2) - 21955383196057667 | *(long*)(s.buffer + s.pos + 6) - 22236883941785669 | *(long*)(s.buffer + s.pos + 10) - 19422125583302738 | (long)(ulong)(uint)(s.buffer[s.pos + 14] - 70)) != 0L)
                        {
                            s.unexpectedTag("CONNECTOR-REF");
                        }

                        // After the 15 matched bytes, byte 62 closes the end tag directly;
                        // anything else is passed over by skipBetweenTagProlog.
                        s.pos += 15u;
                        if (62 == s.buffer[s.pos])
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.skipBetweenTagProlog();
                        }
                    }
                }

                if (result.m_CONNECTOR_REF != null)
                {
                    // TrimExcess releases the spare list capacity once all children are read.
                    result.m_CONNECTOR_REF.TrimExcess();
                }

                s.level--;
                s.trimWS();
            }
            else
            {
                s.trimWS();
            }

            return result;
        }
    }
}
