/*
 * Writes and reads a container element whose only content is a list of child reference elements.
 * ToXml writes the open tag, hands each non-null list entry to the child type's ToXml and closes
 * the tag. FromXml wraps a string in a scanner, and FromXmlCore walks the child tags in order. It
 * passes each child to the child type's FromXmlCore, which moves the same scanner index s.i. The
 * scanner's tag stack (nCurrent, sTagName) is pushed before the children are read and popped
 * afterwards, so the two steps must stay paired.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS
    {
        #region ARRAY SERVICE-INSTANCE-REF
        /// <summary>
        /// Null means no child was written or read. FromXmlCore creates the list only when the
        /// first child appears, so an element with no children leaves it null rather than empty.
        /// </summary>
        protected List<CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> m_SERVICE_INSTANCE_REF;
        public List<CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> SERVICE_INSTANCE_REF
        {
            get { return m_SERVICE_INSTANCE_REF; }
            set { m_SERVICE_INSTANCE_REF = value; }
        }
        #endregion

        /// <summary>
        /// Public entry point: calls VersionControl.Access before writing and adds a line break
        /// after the end tag, which ToXmlCore does not write itself.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            VersionControl.Access();

            ToXmlCore(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, String sTag)
        {
            // Gives the writer a length hint of 5 plus the tag length before appending. Each child
            // computes its own hint when it is written.
            int nLength = 5 + sTag.Length;
            sbXml.Length((uint)nLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append("\r\n");

            #region ARRAY SERVICE-INSTANCE-REF
            // Null list entries are skipped. The last argument equals the child's own type name,
            // so the child writes no xsi:type attribute.
            if (m_SERVICE_INSTANCE_REF != null)
            {
                foreach (CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF c in m_SERVICE_INSTANCE_REF)
                {
                    if (c != null)
                        c.ToXml(sbXml, "SERVICE-INSTANCE-REF", "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF");
                }
            }
            #endregion

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed by the using block whether parsing returns or throws. The
        /// end-tag flag is discarded.
        /// </summary>
        public static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS FromXml(String sXml)
        {
            VersionControl.Access();

            using (XmlScan s = new XmlScan(sXml, "SERVICE-INSTANCE-REFS", false))
            {
                return FromXmlCore(s, out _);
            }
        }

        /// <summary>
        /// Expects s.i just past the tag name. If SkipAfterAttribute returns false, no children and
        /// no end tag are read, and an empty container is returned.
        /// </summary>
        internal unsafe static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS FromXmlCore(XmlScan s, out bool bScanEndTag)
        {
            CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS x = new CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS();
            bScanEndTag = true;
            if (s.Base[s.i] == '>')
            {
                s.i += 1;
            }
            else
                bScanEndTag = s.SkipAfterAttribute();
            if (bScanEndTag)
            {
                const String cTagName = "SERVICE-INSTANCE-REF";
                // Pushes the expected child name onto the scanner's tag stack for the child loop.
                // It is popped after the loop.
                ++s.nCurrent;
                s.sTagName[s.nCurrent] = cTagName;
                while (true)
                {
                    s.NextChar();
                    // Requests lookahead before the unaligned 64-bit reads below, which read
                    // characters s.i through s.i + 20.
                    s.Length(22);

                    #region ARRAY SERVICE-INSTANCE-REF
                    // Checks '<' and one character first, then XORs four-character chunks against
                    // packed constants and ORs the results, so any mismatch is nonzero.
                    // IsNameEnd(21) rejects a longer name that shares the prefix.
                    if (s.Base[s.i] == '<' && s.Base[s.i + 1] == 'S' && (((*(ulong*)(s.Base + s.i + 1)) ^ 0x0056005200450053UL) | ((*(ulong*)(s.Base + s.i + 5)) ^ 0x002D004500430049UL) | ((*(ulong*)(s.Base + s.i + 9)) ^ 0x00540053004E0049UL) | ((*(ulong*)(s.Base + s.i + 13)) ^ 0x00450043004E0041UL) | ((*(ulong*)(s.Base + s.i + 17)) ^ 0x004600450052002DUL)) == 0 && s.IsNameEnd(21))
                    {
                        s.i += 21;
                        if (x.m_SERVICE_INSTANCE_REF == null)
                        {
                            x.m_SERVICE_INSTANCE_REF = new List<CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF>();
                        }
                        bool bScanEndTag1;
                        // The child parser moves s.i past its attributes and text. If bScanEndTag1
                        // is false, the child closed itself and there is no end tag to consume.
                        x.m_SERVICE_INSTANCE_REF.Add(CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.FromXmlCore(s, out bScanEndTag1));
                        if (bScanEndTag1)
                        {
                            s.Length(23);
                            // Checks '</' followed by the same packed name. A mismatch throws
                            // through ThrowNotClosed with the expected tag name.
                            if ((((ulong)(*(uint*)(s.Base + s.i + 0)) ^ 0x002F003Cu) | ((*(ulong*)(s.Base + s.i + 2)) ^ 0x0056005200450053UL) | ((*(ulong*)(s.Base + s.i + 6)) ^ 0x002D004500430049UL) | ((*(ulong*)(s.Base + s.i + 10)) ^ 0x00540053004E0049UL) | ((*(ulong*)(s.Base + s.i + 14)) ^ 0x00450043004E0041UL) | ((*(ulong*)(s.Base + s.i + 18)) ^ 0x004600450052002DUL)) != 0)
                            {
                                s.ThrowNotClosed(cTagName);
                            }
                            s.i += 22;
                            // If '>' does not follow the name directly, SkipToTagEnd moves past
                            // whatever stands before it.
                            if (s.Base[s.i] == '>')
                            {
                                s.i += 1;
                            }
                            else
                                s.SkipToTagEnd();
                        }
                        continue;
                    }
                    #endregion
                    // Reached on the first token that is not a matching child tag. The loop stops
                    // and leaves that token at s.i.
                    break;
                }

                #region ARRAY SERVICE-INSTANCE-REF
                // Drops spare list capacity once every child has been read.
                if (x.m_SERVICE_INSTANCE_REF != null) x.m_SERVICE_INSTANCE_REF.TrimExcess();
                #endregion

                // Pops the tag-stack entry pushed before the loop.
                --s.nCurrent;
                s.NextChar();
            }
            else
                s.NextChar();
            return x;
        }
    }
}
