/*
 * Serializes and parses a container element whose only content is a list of reference child
 * elements. ToXml writes the opening tag, hands each non-null child to that child's own ToXml, and
 * closes the tag. FromXml wraps a string in a scanner and calls FromXmlImpl, which expects the
 * scanner's offset to sit just past the element name. FromXmlImpl reads children in a loop for as
 * long as the buffer matches the child's start pattern, and it consumes each child's closing tag
 * itself whenever the child reports a body. The list stays null when no child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // LS_Begin SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS
    public partial class SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS
    {
        // LS_Begin List<SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF>
        protected List<SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> m_SERVICE_INSTANCE_REF;
        /// <summary>
        /// A null list means no children: ToXml then writes an empty element, and FromXmlImpl
        /// leaves the list null when the body holds no child.
        /// </summary>
        public List<SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> SERVICE_INSTANCE_REF
        {
            get { return m_SERVICE_INSTANCE_REF; }
            set { m_SERVICE_INSTANCE_REF = value; }
        }
        // LS_End List<SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            h.oop.Dbg();
            // ExplicitToXml writes the element without a trailing line break; ToXml adds CRLF
            // after it.
            ExplicitToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ExplicitToXml(XmlStreamWriter sbXml, String sTag)
        {
            // Reserves room for the opening text '<', tag, '>' and CRLF, which is four characters
            // plus the tag length; for a 21-character tag this reserves 26.
            int iLength = 5 + sTag.Length;
            sbXml.IncrementSize((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write(">\r\n");
            if (m_SERVICE_INSTANCE_REF != null)
            {
                foreach (var o in m_SERVICE_INSTANCE_REF)
                {
                    if (o != null)
                    {
                        // Passing the child's own type name as sType keeps the child from writing
                        // an xsi:type attribute, because the child adds one only when sType
                        // differs from that name.
                        o.ToXml(sbXml, "SERVICE-INSTANCE-REF", "SENDER-RECEIVER-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF");
                    }
                }
            }
            sbXml.WriteCloseTag(sTag);
        }

        public static SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS FromXml(String sXml)
        {
            h.oop.Dbg();

            using (XmlScanner s = new XmlScanner(sXml, "SERVICE-INSTANCE-REFS", false))
            {
                bool bScanEndTag;
                // At top level the caller has no closing tag left to match, so the end-tag result
                // is discarded.
                return FromXmlImpl(s, out bScanEndTag);
            }
        }

        internal unsafe static SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS FromXmlImpl(XmlScanner s, out bool bScanEndTag)
        {
            SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS o = new SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS();
            bScanEndTag = true;
            // A '>' right after the name means a body follows. Otherwise the return of
            // SkipEndOfTag decides whether children are scanned.
            if (*(ushort*)(s._SCbuffer + s._SCoffset) == 62)
            {
                s._SCoffset++;
            }
            else
            {
                bScanEndTag = s.SkipEndOfTag();
            }

            if (bScanEndTag)
            {
                s.m4++;
                s.m3[s.m4] = "SERVICE-INSTANCE-REF";
                while (true)
                {
                    s.SkipSpaces();
                    // Ensures enough buffer remains for the wide reads below, which look up to 21
                    // characters ahead.
                    s.ThrowEOFIfOffsetGE(22);
                    // Each wide read is compared against a constant and the differences are ORed,
                    // so the result is zero only when every word matches. Any other text ends the
                    // loop, and so does a closing tag, because its second character fails the
                    // single-character test.
                    if (*(ushort*)(s._SCbuffer + s._SCoffset) != 60
                        || *(ushort*)(s._SCbuffer + s._SCoffset + 1) != 83
                        || ((*(long*)(s._SCbuffer + s._SCoffset + 1) - 0x0056005200450053L)
                        | (*(long*)(s._SCbuffer + s._SCoffset + 5) - 0x002D004500430049L)
                        | (*(long*)(s._SCbuffer + s._SCoffset + 9) - 0x00540053004E0049L)
                        | (*(long*)(s._SCbuffer + s._SCoffset + 13) - 0x00450043004E0041L)
                        | (*(long*)(s._SCbuffer + s._SCoffset + 17) - 0x004600450052002DL)) != 0
                        || !s.IsBufEquText8E(21))
                    {
                        break;
                    }

                    // Skips the 21 matched characters so the child parser starts right after its
                    // name, the same contract this method expects from its own caller.
                    s._SCoffset += 21;
                    // The list is created only on the first child, which keeps it null for an
                    // element with no children.
                    if (o.m_SERVICE_INSTANCE_REF == null)
                    {
                        o.m_SERVICE_INSTANCE_REF = new List<SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF>();
                    }

                    bool bSE;
                    o.m_SERVICE_INSTANCE_REF.Add(SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.FromXmlImpl(s, out bSE));
                    // bSE is true when the child had a body, so the child's closing tag must come
                    // next. A mismatch throws through ThrowEndXmlScan, naming the expected
                    // element.
                    if (bSE)
                    {
                        s.ThrowEOFIfOffsetGE(23);
                        if (((*(uint*)(s._SCbuffer + s._SCoffset) - 0x002F003Cu)
                            | (*(long*)(s._SCbuffer + s._SCoffset + 2) - 0x0056005200450053L)
                            | (*(long*)(s._SCbuffer + s._SCoffset + 6) - 0x002D004500430049L)
                            | (*(long*)(s._SCbuffer + s._SCoffset + 10) - 0x00540053004E0049L)
                            | (*(long*)(s._SCbuffer + s._SCoffset + 14) - 0x00450043004E0041L)
                            | (*(long*)(s._SCbuffer + s._SCoffset + 18) - 0x004600450052002DL)) != 0)
                        {
                            s.ThrowEndXmlScan("SERVICE-INSTANCE-REF");
                        }

                        // Steps past the 22 matched characters of the closing tag, then past its
                        // '>', or through SkipEndOfTag if '>' does not follow immediately.
                        s._SCoffset += 22;
                        if (*(ushort*)(s._SCbuffer + s._SCoffset) == 62)
                        {
                            s._SCoffset++;
                        }
                        else
                        {
                            s.SkipEndOfTag();
                        }
                    }
                }

                if (o.m_SERVICE_INSTANCE_REF != null)
                {
                    // Releases spare list capacity once parsing is done, since the list is not
                    // grown any further here.
                    o.m_SERVICE_INSTANCE_REF.TrimExcess();
                }

                s.m4--;
                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }

            return o;
        }

    }
    // LS_End SENDER_RECEIVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS
}
