/*
 * Serializes and parses a container element that holds a list of PORT-DEFINED-ARGUMENT-BLUEPRINT
 * children, using a character-level streaming writer and scanner. On output, ToXml writes the
 * container's start tag, delegates each child to its own ToXml, and closes the tag. On input,
 * FromXmlInt starts just after the container's tag name, matches each child start tag literally,
 * hands the scanner to the child's FromXmlInt, then consumes that child's end tag. Reader state
 * (position and the tag-level stack) is shared with the child parsers, so the push and pop of
 * nTagLevel must stay paired around the loop.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGPORT_DEFINED_ARGUMENT_BLUEPRINTS;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGPORT_DEFINED_ARGUMENT_BLUEPRINTS
    {
        /// <summary>
        /// Stays null when no child was parsed; the list may also hold null entries if set from
        /// outside, and ToXml skips those.
        /// </summary>
        protected List<PORT_DEFINED_ARGUMENT_BLUEPRINT> m_PORT_DEFINED_ARGUMENT_BLUEPRINT;

        public List<PORT_DEFINED_ARGUMENT_BLUEPRINT> PORT_DEFINED_ARGUMENT_BLUEPRINT
        {
            get { return m_PORT_DEFINED_ARGUMENT_BLUEPRINT; }
            set { m_PORT_DEFINED_ARGUMENT_BLUEPRINT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInt(sbXml, sTag);
            // Only the public entry point adds a trailing CRLF after the end tag; nested callers
            // use ToXmlInt so the parent controls spacing.
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInt(XmlStreamWriter sbXml, string sTag)
        {
            int iLen = 2 + 3 + sTag.Length;

            sbXml.Reserve((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list and an empty list both produce an empty container with just the start
            // and end tags.
            if (m_PORT_DEFINED_ARGUMENT_BLUEPRINT != null)
            {
                foreach (PORT_DEFINED_ARGUMENT_BLUEPRINT pPORT_DEFINED_ARGUMENT_BLUEPRINT in m_PORT_DEFINED_ARGUMENT_BLUEPRINT)
                {
                    if (pPORT_DEFINED_ARGUMENT_BLUEPRINT != null) pPORT_DEFINED_ARGUMENT_BLUEPRINT.ToXml(sbXml, "PORT-DEFINED-ARGUMENT-BLUEPRINT", "PORT-DEFINED-ARGUMENT-BLUEPRINT");
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGPORT_DEFINED_ARGUMENT_BLUEPRINTS FromXml(string sXml)
        {
            // The reader is disposed when parsing ends, so the returned object must not depend on
            // it afterwards.
            using (XmlStreamReader xsr = new XmlStreamReader(sXml, "PORT-DEFINED-ARGUMENT-BLUEPRINTS", false))
            {
                return FromXmlInt(xsr, out bool b2);
            }
        }

        /// <summary>
        /// Returns bScanEndTag so the caller knows whether a matching end tag must follow, just as
        /// this method does for each child.
        /// </summary>
        internal static unsafe CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGPORT_DEFINED_ARGUMENT_BLUEPRINTS FromXmlInt(XmlStreamReader sr, out bool bScanEndTag)
        {
            CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGPORT_DEFINED_ARGUMENT_BLUEPRINTS r = new CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGPORT_DEFINED_ARGUMENT_BLUEPRINTS();
            bScanEndTag = true;

            // A bare '>' means the start tag is complete and content follows; otherwise ScanEndTag
            // decides, and a false result skips the child loop and yields an object with a null
            // list.
            if (sr.InputXml[sr.nPos] == '>')
            {
                sr.nPos++;
            }
            else bScanEndTag = sr.ScanEndTag();

            if (bScanEndTag)
            {
                // Pushes the child tag name for the duration of the loop; the decrement after the
                // loop must match it.
                sr.nTagLevel++;
                sr.Tags[sr.nTagLevel] = "PORT-DEFINED-ARGUMENT-BLUEPRINT";
                while (true)
                {
                    sr.SkipBlanksAndComments();
                    sr.Reserve(33);
                    // Compares the 32 characters of "<PORT-DEFINED-ARGUMENT-BLUEPRINT" and also
                    // requires SkipString(32); anything else, such as the container's own end tag,
                    // ends the loop. Reserve(33) makes the compared characters available first.
                    if (!(sr.InputXml[sr.nPos] == '<' && sr.InputXml[sr.nPos + 1] == 'P' && sr.InputXml[sr.nPos + 2] == 'O' && sr.InputXml[sr.nPos + 3] == 'R' && sr.InputXml[sr.nPos + 4] == 'T' && sr.InputXml[sr.nPos + 5] == '-' && sr.InputXml[sr.nPos + 6] == 'D' && sr.InputXml[sr.nPos + 7] == 'E' && sr.InputXml[sr.nPos + 8] == 'F' && sr.InputXml[sr.nPos + 9] == 'I' && sr.InputXml[sr.nPos + 10] == 'N' && sr.InputXml[sr.nPos + 11] == 'E' && sr.InputXml[sr.nPos + 12] == 'D' && sr.InputXml[sr.nPos + 13] == '-' && sr.InputXml[sr.nPos + 14] == 'A' && sr.InputXml[sr.nPos + 15] == 'R' && sr.InputXml[sr.nPos + 16] == 'G' && sr.InputXml[sr.nPos + 17] == 'U' && sr.InputXml[sr.nPos + 18] == 'M' && sr.InputXml[sr.nPos + 19] == 'E' && sr.InputXml[sr.nPos + 20] == 'N' && sr.InputXml[sr.nPos + 21] == 'T' && sr.InputXml[sr.nPos + 22] == '-' && sr.InputXml[sr.nPos + 23] == 'B' && sr.InputXml[sr.nPos + 24] == 'L' && sr.InputXml[sr.nPos + 25] == 'U' && sr.InputXml[sr.nPos + 26] == 'E' && sr.InputXml[sr.nPos + 27] == 'P' && sr.InputXml[sr.nPos + 28] == 'R' && sr.InputXml[sr.nPos + 29] == 'I' && sr.InputXml[sr.nPos + 30] == 'N' && sr.InputXml[sr.nPos + 31] == 'T') || sr.SkipString(32) == false) break;
                    sr.nPos += 32;
                    // Created lazily, so a container with no children keeps a null list.
                    if (r.m_PORT_DEFINED_ARGUMENT_BLUEPRINT == null) r.m_PORT_DEFINED_ARGUMENT_BLUEPRINT = new List<PORT_DEFINED_ARGUMENT_BLUEPRINT>();
                    r.m_PORT_DEFINED_ARGUMENT_BLUEPRINT.Add(global::ValreRex.ASLL.PORT_DEFINED_ARGUMENT_BLUEPRINT.FromXmlInt(sr, out bool scanEndTag));
                    if (scanEndTag)
                    {
                        sr.Reserve(34);
                        // Checks the 33 characters "</PORT-DEFINED-ARGUMENT-BLUEPRINT"; on
                        // mismatch SkipEndTagError handles it, and parsing still advances 33
                        // characters.
                        if (!(sr.InputXml[sr.nPos] == '<' && sr.InputXml[sr.nPos + 1] == '/' && sr.InputXml[sr.nPos + 2] == 'P' && sr.InputXml[sr.nPos + 3] == 'O' && sr.InputXml[sr.nPos + 4] == 'R' && sr.InputXml[sr.nPos + 5] == 'T' && sr.InputXml[sr.nPos + 6] == '-' && sr.InputXml[sr.nPos + 7] == 'D' && sr.InputXml[sr.nPos + 8] == 'E' && sr.InputXml[sr.nPos + 9] == 'F' && sr.InputXml[sr.nPos + 10] == 'I' && sr.InputXml[sr.nPos + 11] == 'N' && sr.InputXml[sr.nPos + 12] == 'E' && sr.InputXml[sr.nPos + 13] == 'D' && sr.InputXml[sr.nPos + 14] == '-' && sr.InputXml[sr.nPos + 15] == 'A' && sr.InputXml[sr.nPos + 16] == 'R' && sr.InputXml[sr.nPos + 17] == 'G' && sr.InputXml[sr.nPos + 18] == 'U' && sr.InputXml[sr.nPos + 19] == 'M' && sr.InputXml[sr.nPos + 20] == 'E' && sr.InputXml[sr.nPos + 21] == 'N' && sr.InputXml[sr.nPos + 22] == 'T' && sr.InputXml[sr.nPos + 23] == '-' && sr.InputXml[sr.nPos + 24] == 'B' && sr.InputXml[sr.nPos + 25] == 'L' && sr.InputXml[sr.nPos + 26] == 'U' && sr.InputXml[sr.nPos + 27] == 'E' && sr.InputXml[sr.nPos + 28] == 'P' && sr.InputXml[sr.nPos + 29] == 'R' && sr.InputXml[sr.nPos + 30] == 'I' && sr.InputXml[sr.nPos + 31] == 'N' && sr.InputXml[sr.nPos + 32] == 'T')) sr.SkipEndTagError("PORT-DEFINED-ARGUMENT-BLUEPRINT");
                        sr.nPos += 33;

                        // If the end tag is followed directly by '>', it is consumed; otherwise
                        // SkipHeaderEndTag scans on to the tag's end.
                        if (sr.InputXml[sr.nPos] == '>')
                        {
                            sr.nPos++;
                        }
                        else sr.SkipHeaderEndTag();
                    }
                }

                if (r.m_PORT_DEFINED_ARGUMENT_BLUEPRINT != null) r.m_PORT_DEFINED_ARGUMENT_BLUEPRINT.TrimExcess();
                sr.nTagLevel--;

                // Leaves the scanner at the container's end tag, which the caller consumes.
                sr.SkipBlanksAndComments();
            }
            else
            {
                sr.SkipBlanksAndComments();
            }

            return r;
        }
    }
}
