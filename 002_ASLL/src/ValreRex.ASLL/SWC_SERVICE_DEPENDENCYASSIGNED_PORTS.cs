/*
 * Writes and reads an element whose only content is a list of ROLE_BASED_PORT_ASSIGNMENT children.
 * ToXml writes an opening tag under a name the caller chooses, passes each non-null child to that
 * child's own ToXml, and then writes the end tag. FromXml wraps a string in a scanner and hands it
 * to ParseXml. ParseXml finishes the opening tag, raises the scanner's depth and expected-tag
 * slot, and reads matching child elements in sequence until something else appears. The list field
 * stays null until the parser meets a first child.
 */
using XmlValueScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCYASSIGNED_PORTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class SWC_SERVICE_DEPENDENCYASSIGNED_PORTS
    {
        #region Element ROLE_BASED_PORT_ASSIGNMENT

        /// <summary>
        /// Null and an empty list serialize the same way, as just the opening and end tags, because
        /// WriteXmlCore skips a null list and null entries.
        /// </summary>
        protected List<ROLE_BASED_PORT_ASSIGNMENT> m_ROLE_BASED_PORT_ASSIGNMENT;

        public List<ROLE_BASED_PORT_ASSIGNMENT> ROLE_BASED_PORT_ASSIGNMENT
        {
            get
            {
                return m_ROLE_BASED_PORT_ASSIGNMENT;
            }
            set
            {
                m_ROLE_BASED_PORT_ASSIGNMENT = value;
            }
        }

        #endregion Element ROLE_BASED_PORT_ASSIGNMENT

        /// <summary>
        /// Makes sure the runtime is initialized before writing, then adds a line break after the
        /// end tag that WriteXmlCore leaves out.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlRuntime.EnsureInitialized();

            WriteXmlCore(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag's fixed characters plus the tag name; for example,
            // a 14-character tag reserves 19 characters.
            int liCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)(liCapacity));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_ROLE_BASED_PORT_ASSIGNMENT != null)
            {
                foreach (ROLE_BASED_PORT_ASSIGNMENT loItem in m_ROLE_BASED_PORT_ASSIGNMENT)
                {
                    if (loItem != null)
                    {
                        // Every child is written under the fixed element name, and the same string
                        // is passed as the type argument.
                        loItem.ToXml(sbXml, "ROLE-BASED-PORT-ASSIGNMENT", "ROLE-BASED-PORT-ASSIGNMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SWC_SERVICE_DEPENDENCYASSIGNED_PORTS FromXml(string sXml)
        {
            XmlRuntime.EnsureInitialized();
            // The scanner is built with "ASSIGNED-PORTS" and false, and is disposed when parsing
            // ends; the end-tag flag from ParseXml is discarded here.
            using (XmlValueScanner loXmlScanner = new XmlValueScanner(sXml, "ASSIGNED-PORTS", false))
            {
                return ParseXml(loXmlScanner, out bool lbScanEndTag);
            }
        }

        internal static unsafe SWC_SERVICE_DEPENDENCYASSIGNED_PORTS ParseXml(XmlValueScanner loXmlScanner, out bool bScanEndTag)
        {
            SWC_SERVICE_DEPENDENCYASSIGNED_PORTS loObj = new SWC_SERVICE_DEPENDENCYASSIGNED_PORTS();
            // If the character at the scan position equals the constant, it is consumed and the
            // element has a body. Otherwise ReadTagEnd decides, and when it returns false the
            // child loop is skipped and an empty object is returned.
            bScanEndTag = true;
            if (*((ushort*)loXmlScanner.buffer + loXmlScanner.position) == 62)
            {
                loXmlScanner.position++;
            }
            else
            {
                bScanEndTag = loXmlScanner.ReadTagEnd();
            }
            if (bScanEndTag)
            {
                // Depth is raised and this depth's expected tag is set before children are read;
                // both are paired with the decrement after the loop.
                loXmlScanner.depth++;
                loXmlScanner.expectedTags[loXmlScanner.depth] = "ROLE-BASED-PORT-ASSIGNMENT";
                while (true)
                {
                    loXmlScanner.SkipWhitespace();
                    // Makes sure 28 characters are available before the unaligned multi-character
                    // reads in the test below.
                    loXmlScanner.EnsureCapacity(28);
                    // Checks two single characters, then ORs together the differences of six
                    // 64-bit reads and one 32-bit read against constants. Any mismatch, or a name
                    // that IsNameEnd says runs past 27 characters, ends the loop, so unrecognized
                    // content stops child parsing instead of being skipped.
                    if ((*((ushort*)loXmlScanner.buffer + loXmlScanner.position) != 60) || (*((ushort*)loXmlScanner.buffer + loXmlScanner.position + 1) != 82) || ((*(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 1) - 19422099815727186L | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 5) - 23362702244184109L | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 9) - 22518191414837317L | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 13) - 12666734734606415L | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 17) - 20548029787603009L | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 21) - 19422104110628935L | (long)(ulong)(*(uint*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 25) - 5505102u)) != 0L) || !loXmlScanner.IsNameEnd(27u))
                    {
                        break;
                    }
                    // Moves past the 27 characters just matched, so the child's ParseXml starts
                    // right after its name.
                    loXmlScanner.position += 27u;
                    if (loObj.m_ROLE_BASED_PORT_ASSIGNMENT == null)
                    {
                        loObj.m_ROLE_BASED_PORT_ASSIGNMENT = new List<ROLE_BASED_PORT_ASSIGNMENT>();
                    }
                    // The child parser consumes the child's own tag end and content;
                    // tempScanEndTag true means the child's end tag still has to be matched here.
                    loObj.m_ROLE_BASED_PORT_ASSIGNMENT.Add(ValreRex.ASLL.ROLE_BASED_PORT_ASSIGNMENT.ParseXml(loXmlScanner, out bool tempScanEndTag));
                    if (tempScanEndTag)
                    {
                        loXmlScanner.EnsureCapacity(29);
                        // Matches 28 characters against end-tag constants in one ORed comparison;
                        // any difference throws an unexpected-end-tag error naming the child
                        // element.
                        if (((long)(ulong)(*(uint*)((ushort*)loXmlScanner.buffer + loXmlScanner.position) - 3080252u) | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 2) - 19422099815727186L | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 6) - 23362702244184109L | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 10) - 22518191414837317L | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 14) - 12666734734606415L | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 18) - 20548029787603009L | *(long*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 22) - 19422104110628935L | (long)(ulong)(*(uint*)((ushort*)loXmlScanner.buffer + loXmlScanner.position + 26) - 5505102u)) != 0L)
                        {
                            loXmlScanner.ThrowUnexpectedEndTag("ROLE-BASED-PORT-ASSIGNMENT");
                        }
                        loXmlScanner.position += 28u;
                        // Consumes the closing character if it follows directly; otherwise
                        // SkipToTagEnd moves past whatever remains of the end tag.
                        if (*((ushort*)loXmlScanner.buffer + loXmlScanner.position) == 62)
                        {
                            loXmlScanner.position++;
                        }
                        else
                        {
                            loXmlScanner.SkipToTagEnd();
                        }
                    }
                }
                if (loObj.m_ROLE_BASED_PORT_ASSIGNMENT != null)
                {
                    // Drops spare list capacity once all children have been read.
                    loObj.m_ROLE_BASED_PORT_ASSIGNMENT.TrimExcess();
                }
                // Restores the depth raised before the child loop.
                loXmlScanner.depth--;
                loXmlScanner.SkipWhitespace();
            }
            else
            {
                loXmlScanner.SkipWhitespace();
            }
            // With no matching children the list field is still null.
            return loObj;
        }
    }
}
