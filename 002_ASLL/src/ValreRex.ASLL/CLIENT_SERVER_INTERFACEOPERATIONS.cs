/*
 * Reads and writes two list-wrapper types with the same pattern: CLIENT_SERVER_INTERFACEOPERATIONS
 * holds CLIENT_SERVER_OPERATION children and CLIENT_SERVER_INTERFACEPOSSIBLE_ERRORS holds
 * APPLICATION_ERROR children. Writing runs ToXml into WriteXmlElement, which emits the wrapper's
 * start tag, hands every non-null child to that child's own ToXml and then closes the wrapper.
 * Reading runs the public string FromXml, which builds the scanner, into the internal FromXml,
 * which walks the scanner's shared Position, Depth and Names. For each child it recognises, the
 * internal FromXml calls the child type's FromXml and then consumes that child's closing bytes.
 */
using XmlReadHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACEOPERATIONS;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public unsafe partial class CLIENT_SERVER_INTERFACEOPERATIONS
    {
        /// <summary>
        /// Stays null until a child is read or a caller assigns a list, so an element with no
        /// children yields a null list, not an empty one.
        /// </summary>
        protected List<CLIENT_SERVER_OPERATION> m_CLIENT_SERVER_OPERATION;
        public List<CLIENT_SERVER_OPERATION> CLIENT_SERVER_OPERATION
        {
            get
            {
                return m_CLIENT_SERVER_OPERATION;
            }
            set
            {
                m_CLIENT_SERVER_OPERATION = value;
            }
        }

        /// <summary>
        /// Adds a line break after the closing tag that WriteXmlElement writes, so a wrapper
        /// written by a parent via ToXml ends on its own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXmlElement(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, then the children, then the end tag; the children are nested
        /// inside because each child's ToXml appends to the same writer.
        /// </summary>
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag before it is written; for the tag "OPERATIONS"
            // (length 10) this is 15, enough for the 14 characters made of '<', the tag, '>' and
            // the line break.
            int End8 = 5 + sTag.Length;
            sbXml.Reserve((uint)End8);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list writes an empty wrapper, and null entries inside the list are skipped,
            // so gaps in the list never reach the output.
            if (m_CLIENT_SERVER_OPERATION != null)
            {
                foreach (CLIENT_SERVER_OPERATION CLIENT_SERVER_OPERATION_Element in m_CLIENT_SERVER_OPERATION)
                if (CLIENT_SERVER_OPERATION_Element != null)
                {
                    // Both tag arguments are fixed to the child element name, whatever name the
                    // parent was written under.
                    CLIENT_SERVER_OPERATION_Element.ToXml(sbXml, "CLIENT-SERVER-OPERATION", "CLIENT-SERVER-OPERATION");
                }
            }

            // Closes with sTag, the same name used to open the wrapper, so the tags stay paired
            // for any sTag.
            sbXml.AppendEndTag(sTag);
        }

        public static CLIENT_SERVER_INTERFACEOPERATIONS FromXml(string sXml)
        {
            // The scanner is disposed when the using block ends, so the result must not depend on
            // it afterwards; the final out flag is discarded here.
            using (XmlReadHelper xmlRead = new XmlReadHelper(sXml, "OPERATIONS", false))
            {
                bool bScanEndTag;
                return FromXml(xmlRead, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts at the scanner's current Position, the same way the child readers are entered
        /// after their fixed-length match below; bScanEndTag tells the caller whether closing bytes
        /// still follow.
        /// </summary>
        internal static CLIENT_SERVER_INTERFACEOPERATIONS FromXml(XmlReadHelper xmlRead, out bool bScanEndTag)
        {
            CLIENT_SERVER_INTERFACEOPERATIONS xmlTemp = new CLIENT_SERVER_INTERFACEOPERATIONS();
            // Defaults to true, so the single-byte path below also reports that a body and end tag
            // follow.
            bScanEndTag = true;
            // If the current byte matches the fixed value, that byte is stepped over; otherwise
            // ScanTag reads on and its result decides whether a body follows.
            if (xmlRead.XmlRead[xmlRead.Position] == 0x3E)
            {
                xmlRead.Position++;
            }
            else
            {
                bScanEndTag = xmlRead.ScanTag();
            }
            // With no body, the new object is returned with its list still null, after skipping
            // trailing whitespace.
            if (!bScanEndTag)
            {
                xmlRead.ScanWhiteSpace();
                return xmlTemp;
            }
            // Depth is raised for the children and lowered again before the return below, so the
            // scanner's depth is balanced across this call.
            xmlRead.Depth++;
            // Records the expected child name at the new depth in the scanner's shared Names
            // table; the entry is left in place after Depth is lowered.
            xmlRead.Names[xmlRead.Depth] = "CLIENT-SERVER-OPERATION";
            // Reads children one after another until the bytes at Position no longer match the
            // fixed 24-byte sequence or ValidBounds fails.
            for (;;)
            {
                xmlRead.ScanWhiteSpace();
                xmlRead.Reserve(25);
                // Compares 24 bytes one by one against a fixed sequence; any mismatch ends the
                // loop, so anything other than another child finishes the wrapper's content.
                if (!((xmlRead.XmlRead[xmlRead.Position] == 0x3C)
                && (xmlRead.XmlRead[(xmlRead.Position+1)] == 0x43)
                && (xmlRead.XmlRead[(xmlRead.Position+2)] == 0x4C)
                && (xmlRead.XmlRead[(xmlRead.Position+3)] == 0x49)
                && (xmlRead.XmlRead[(xmlRead.Position+4)] == 0x45)
                && (xmlRead.XmlRead[(xmlRead.Position+5)] == 0x4E)
                && (xmlRead.XmlRead[(xmlRead.Position+6)] == 0x54)
                && (xmlRead.XmlRead[(xmlRead.Position+7)] == 0x2D)
                && (xmlRead.XmlRead[(xmlRead.Position+8)] == 0x53)
                && (xmlRead.XmlRead[(xmlRead.Position+9)] == 0x45)
                && (xmlRead.XmlRead[(xmlRead.Position+10)] == 0x52)
                && (xmlRead.XmlRead[(xmlRead.Position+11)] == 0x56)
                && (xmlRead.XmlRead[(xmlRead.Position+12)] == 0x45)
                && (xmlRead.XmlRead[(xmlRead.Position+13)] == 0x52)
                && (xmlRead.XmlRead[(xmlRead.Position+14)] == 0x2D)
                && (xmlRead.XmlRead[(xmlRead.Position+15)] == 0x4F)
                && (xmlRead.XmlRead[(xmlRead.Position+16)] == 0x50)
                && (xmlRead.XmlRead[(xmlRead.Position+17)] == 0x45)
                && (xmlRead.XmlRead[(xmlRead.Position+18)] == 0x52)
                && (xmlRead.XmlRead[(xmlRead.Position+19)] == 0x41)
                && (xmlRead.XmlRead[(xmlRead.Position+20)] == 0x54)
                && (xmlRead.XmlRead[(xmlRead.Position+21)] == 0x49)
                && (xmlRead.XmlRead[(xmlRead.Position+22)] == 0x4F)
                && (xmlRead.XmlRead[(xmlRead.Position+23)] == 0x4E)))
                    break;
                // Even after a match, the loop stops if ValidBounds rejects a 24-byte step, so
                // Position is never moved past it here.
                if (!xmlRead.ValidBounds(24))
                    break;
                xmlRead.Position += 24;
                // The list is created lazily on the first child, which is what keeps it null for a
                // wrapper with no children.
                if (xmlTemp.m_CLIENT_SERVER_OPERATION == null)
                {
                    xmlTemp.m_CLIENT_SERVER_OPERATION = new List<CLIENT_SERVER_OPERATION>();
                }
                bool bScanEndTag2;
                // The child reader resumes at the byte after the 24 matched bytes and reports
                // through bScanEndTag2 whether it left closing bytes to consume.
                xmlTemp.m_CLIENT_SERVER_OPERATION.Add(ValreRex.ASLL.CLIENT_SERVER_OPERATION.FromXml(xmlRead, out bScanEndTag2));
                // Only a child with a body leaves closing bytes; for one without, the loop goes
                // straight back to scanning for the next child.
                if (bScanEndTag2)
                {
                    xmlRead.Reserve(26);
                    if (!((xmlRead.XmlRead[xmlRead.Position] == 0x3C)
                    && (xmlRead.XmlRead[(xmlRead.Position+1)] == 0x2F)
                    && (xmlRead.XmlRead[(xmlRead.Position+2)] == 0x43)
                    && (xmlRead.XmlRead[(xmlRead.Position+3)] == 0x4C)
                    && (xmlRead.XmlRead[(xmlRead.Position+4)] == 0x49)
                    && (xmlRead.XmlRead[(xmlRead.Position+5)] == 0x45)
                    && (xmlRead.XmlRead[(xmlRead.Position+6)] == 0x4E)
                    && (xmlRead.XmlRead[(xmlRead.Position+7)] == 0x54)
                    && (xmlRead.XmlRead[(xmlRead.Position+8)] == 0x2D)
                    && (xmlRead.XmlRead[(xmlRead.Position+9)] == 0x53)
                    && (xmlRead.XmlRead[(xmlRead.Position+10)] == 0x45)
                    && (xmlRead.XmlRead[(xmlRead.Position+11)] == 0x52)
                    && (xmlRead.XmlRead[(xmlRead.Position+12)] == 0x56)
                    && (xmlRead.XmlRead[(xmlRead.Position+13)] == 0x45)
                    && (xmlRead.XmlRead[(xmlRead.Position+14)] == 0x52)
                    && (xmlRead.XmlRead[(xmlRead.Position+15)] == 0x2D)
                    && (xmlRead.XmlRead[(xmlRead.Position+16)] == 0x4F)
                    && (xmlRead.XmlRead[(xmlRead.Position+17)] == 0x50)
                    && (xmlRead.XmlRead[(xmlRead.Position+18)] == 0x45)
                    && (xmlRead.XmlRead[(xmlRead.Position+19)] == 0x52)
                    && (xmlRead.XmlRead[(xmlRead.Position+20)] == 0x41)
                    && (xmlRead.XmlRead[(xmlRead.Position+21)] == 0x54)
                    && (xmlRead.XmlRead[(xmlRead.Position+22)] == 0x49)
                    && (xmlRead.XmlRead[(xmlRead.Position+23)] == 0x4F)
                    && (xmlRead.XmlRead[(xmlRead.Position+24)] == 0x4E))) 
                    {
                    xmlRead.ScanEndTag("CLIENT-SERVER-OPERATION");
                }
                xmlRead.Position += 25;
                    // After the 25-byte step, a single matching byte is consumed directly;
                    // otherwise CheckGT handles what is at Position.
                    if (xmlRead.XmlRead[xmlRead.Position] == 0x3E)
                    {
                        xmlRead.Position++;
                    }
                    else
                    {
                        xmlRead.CheckGT();
                    }
                }
            }
            // Drops spare capacity once reading ends, since the list is not grown further during
            // this read.
            if (xmlTemp.m_CLIENT_SERVER_OPERATION != null)
            {
                xmlTemp.m_CLIENT_SERVER_OPERATION.TrimExcess();
            }
            // Restores the depth raised before the loop and skips whitespace so the parent's scan
            // resumes at the next meaningful byte.
            xmlRead.Depth--;
            xmlRead.ScanWhiteSpace();
            return xmlTemp;
        }
    }
    public unsafe partial class CLIENT_SERVER_INTERFACEPOSSIBLE_ERRORS
    {
        /// <summary>
        /// Null until the first APPLICATION-ERROR child is read or a caller assigns a list; no
        /// children means null, not empty.
        /// </summary>
        protected List<APPLICATION_ERROR> m_APPLICATION_ERROR;
        public List<APPLICATION_ERROR> APPLICATION_ERROR
        {
            get
            {
                return m_APPLICATION_ERROR;
            }
            set
            {
                m_APPLICATION_ERROR = value;
            }
        }

        /// <summary>
        /// Same as the operations wrapper: WriteXmlElement does the work and ToXml adds a trailing
        /// line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXmlElement(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 plus the tag length; for "POSSIBLE-ERRORS" (length 15) that is 20,
            // covering the 19 characters of the start tag and line break.
            int End8 = 5 + sTag.Length;
            sbXml.Reserve((uint)End8);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Null list or null entries produce no child output, only the empty wrapper.
            if (m_APPLICATION_ERROR != null)
            {
                foreach (APPLICATION_ERROR APPLICATION_ERROR_Element in m_APPLICATION_ERROR)
                if (APPLICATION_ERROR_Element != null)
                {
                    APPLICATION_ERROR_Element.ToXml(sbXml, "APPLICATION-ERROR", "APPLICATION-ERROR");
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static CLIENT_SERVER_INTERFACEPOSSIBLE_ERRORS FromXml(string sXml)
        {
            // Builds a scanner over the string, with "POSSIBLE-ERRORS" given as its name, and
            // disposes it after the read.
            using (XmlReadHelper xmlRead = new XmlReadHelper(sXml, "POSSIBLE-ERRORS", false))
            {
                bool bScanEndTag;
                return FromXml(xmlRead, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same algorithm as the operations reader, but with an 18-byte child match and a 19-byte
        /// closing match.
        /// </summary>
        internal static CLIENT_SERVER_INTERFACEPOSSIBLE_ERRORS FromXml(XmlReadHelper xmlRead, out bool bScanEndTag)
        {
            CLIENT_SERVER_INTERFACEPOSSIBLE_ERRORS xmlTemp = new CLIENT_SERVER_INTERFACEPOSSIBLE_ERRORS();
            bScanEndTag = true;
            if (xmlRead.XmlRead[xmlRead.Position] == 0x3E)
            {
                xmlRead.Position++;
            }
            else
            {
                bScanEndTag = xmlRead.ScanTag();
            }
            if (!bScanEndTag)
            {
                xmlRead.ScanWhiteSpace();
                return xmlTemp;
            }
            xmlRead.Depth++;
            // Stores the expected child name at the raised depth for the scanner's use while
            // children are read.
            xmlRead.Names[xmlRead.Depth] = "APPLICATION-ERROR";
            for (;;)
            {
                xmlRead.ScanWhiteSpace();
                xmlRead.Reserve(19);
                // An 18-byte comparison against a fixed sequence; a mismatch ends the loop, so it
                // runs until the bytes no longer begin another child.
                if (!((xmlRead.XmlRead[xmlRead.Position] == 0x3C)
                && (xmlRead.XmlRead[(xmlRead.Position+1)] == 0x41)
                && (xmlRead.XmlRead[(xmlRead.Position+2)] == 0x50)
                && (xmlRead.XmlRead[(xmlRead.Position+3)] == 0x50)
                && (xmlRead.XmlRead[(xmlRead.Position+4)] == 0x4C)
                && (xmlRead.XmlRead[(xmlRead.Position+5)] == 0x49)
                && (xmlRead.XmlRead[(xmlRead.Position+6)] == 0x43)
                && (xmlRead.XmlRead[(xmlRead.Position+7)] == 0x41)
                && (xmlRead.XmlRead[(xmlRead.Position+8)] == 0x54)
                && (xmlRead.XmlRead[(xmlRead.Position+9)] == 0x49)
                && (xmlRead.XmlRead[(xmlRead.Position+10)] == 0x4F)
                && (xmlRead.XmlRead[(xmlRead.Position+11)] == 0x4E)
                && (xmlRead.XmlRead[(xmlRead.Position+12)] == 0x2D)
                && (xmlRead.XmlRead[(xmlRead.Position+13)] == 0x45)
                && (xmlRead.XmlRead[(xmlRead.Position+14)] == 0x52)
                && (xmlRead.XmlRead[(xmlRead.Position+15)] == 0x52)
                && (xmlRead.XmlRead[(xmlRead.Position+16)] == 0x4F)
                && (xmlRead.XmlRead[(xmlRead.Position+17)] == 0x52)))
                    break;
                // A failed ValidBounds check on the 18-byte step also ends the loop before
                // Position moves.
                if (!xmlRead.ValidBounds(18))
                    break;
                xmlRead.Position += 18;
                // Lazy creation means the list exists only if at least one child was matched.
                if (xmlTemp.m_APPLICATION_ERROR == null)
                {
                    xmlTemp.m_APPLICATION_ERROR = new List<APPLICATION_ERROR>();
                }
                bool bScanEndTag2;
                xmlTemp.m_APPLICATION_ERROR.Add(ValreRex.ASLL.APPLICATION_ERROR.FromXml(xmlRead, out bScanEndTag2));
                // Closing bytes are consumed only when the child reader reported a body; the step
                // here is 19 bytes, then a single byte or CheckGT.
                if (bScanEndTag2)
                {
                    xmlRead.Reserve(20);
                    if (!((xmlRead.XmlRead[xmlRead.Position] == 0x3C)
                    && (xmlRead.XmlRead[(xmlRead.Position+1)] == 0x2F)
                    && (xmlRead.XmlRead[(xmlRead.Position+2)] == 0x41)
                    && (xmlRead.XmlRead[(xmlRead.Position+3)] == 0x50)
                    && (xmlRead.XmlRead[(xmlRead.Position+4)] == 0x50)
                    && (xmlRead.XmlRead[(xmlRead.Position+5)] == 0x4C)
                    && (xmlRead.XmlRead[(xmlRead.Position+6)] == 0x49)
                    && (xmlRead.XmlRead[(xmlRead.Position+7)] == 0x43)
                    && (xmlRead.XmlRead[(xmlRead.Position+8)] == 0x41)
                    && (xmlRead.XmlRead[(xmlRead.Position+9)] == 0x54)
                    && (xmlRead.XmlRead[(xmlRead.Position+10)] == 0x49)
                    && (xmlRead.XmlRead[(xmlRead.Position+11)] == 0x4F)
                    && (xmlRead.XmlRead[(xmlRead.Position+12)] == 0x4E)
                    && (xmlRead.XmlRead[(xmlRead.Position+13)] == 0x2D)
                    && (xmlRead.XmlRead[(xmlRead.Position+14)] == 0x45)
                    && (xmlRead.XmlRead[(xmlRead.Position+15)] == 0x52)
                    && (xmlRead.XmlRead[(xmlRead.Position+16)] == 0x52)
                    && (xmlRead.XmlRead[(xmlRead.Position+17)] == 0x4F)
                    && (xmlRead.XmlRead[(xmlRead.Position+18)] == 0x52))) 
                    {
                    xmlRead.ScanEndTag("APPLICATION-ERROR");
                }
                xmlRead.Position += 19;
                    if (xmlRead.XmlRead[xmlRead.Position] == 0x3E)
                    {
                        xmlRead.Position++;
                    }
                    else
                    {
                        xmlRead.CheckGT();
                    }
                }
            }
            // Shrinks the finished list's capacity to its count; skipped when no child was read.
            if (xmlTemp.m_APPLICATION_ERROR != null)
            {
                xmlTemp.m_APPLICATION_ERROR.TrimExcess();
            }
            // Balances the earlier Depth increase before returning to the caller.
            xmlRead.Depth--;
            xmlRead.ScanWhiteSpace();
            return xmlTemp;
        }
    }
}
