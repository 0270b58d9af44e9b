/*
 * Reads and writes a wrapper element whose only content is a list of DO-IP-ROUTING-ACTIVATION
 * children. ToXml_Internal writes the start tag, each non-null child through the child's own
 * ToXml, and the end tag. FromXml_Internal takes no attributes; it loops while the next tag is the
 * child tag, delegating each child to DO_IP_ROUTING_ACTIVATION.FromXml_Internal on the same
 * scanner. The list stays null unless at least one child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_INTERFACEDO_IP_ROUTING_ACTIVATIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{

    public class DO_IP_INTERFACEDO_IP_ROUTING_ACTIVATIONS
    {
        protected List<DO_IP_ROUTING_ACTIVATION> m_DO_IP_ROUTING_ACTIVATION;
        /// <summary>
        /// Null and an empty list both produce an element with no children.
        /// </summary>
        public List<DO_IP_ROUTING_ACTIVATION> DO_IP_ROUTING_ACTIVATION
        {
            get
            {
                return m_DO_IP_ROUTING_ACTIVATION;
            }
            set
            {
                m_DO_IP_ROUTING_ACTIVATION = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Allocator.Check();

            this.ToXml_Internal(sbXml, sTag);

            sbXml.Write("\r\n");
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // The start tag is '<', the tag and '>\r\n', which is 4 characters more than the tag;
            // the estimate reserves 5.
            int iCap = 5 + sTag.Length;
            sbXml.EnsureBufferSize((uint)iCap);
            sbXml.Write("<");
            sbXml.Write(sTag);
            sbXml.Write(">\r\n");

            if (m_DO_IP_ROUTING_ACTIVATION != null)
            {
                foreach (DO_IP_ROUTING_ACTIVATION obj in m_DO_IP_ROUTING_ACTIVATION)
                {
                    // Null entries are skipped silently, so they are lost on a write-and-read
                    // round trip.
                    if (obj != null)
                    {
                        obj.ToXml(sbXml, "DO-IP-ROUTING-ACTIVATION", "DO-IP-ROUTING-ACTIVATION");
                    }
                }
            }
            sbXml.endXml(sTag);
        }

        //FromXml;
        public static DO_IP_INTERFACEDO_IP_ROUTING_ACTIVATIONS FromXml(String sXml)
        {
            Allocator.Check();

            using (var scanner = new XmlScanner(sXml, "DO-IP-ROUTING-ACTIVATIONS", false))
            {
                bool bScanEndTag;
                return FromXml_Internal(scanner, out bScanEndTag);
            }
        }

        internal unsafe static DO_IP_INTERFACEDO_IP_ROUTING_ACTIVATIONS FromXml_Internal(XmlScanner s, out bool bScanEndTag)
        {
            var newObj = new DO_IP_INTERFACEDO_IP_ROUTING_ACTIVATIONS();

            // Attributes are not scanned. Anything before '>' is left to ScanTagEnd, which also
            // reports whether a body follows.
            bScanEndTag = true;
            if (s.pBuf[s.iBeginCharSpan] == '>')
                s.iBeginCharSpan++;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag == true)
            {
                //Parsing Children
                s.iDepth++;
                s.arrayTags[s.iDepth] = "DO-IP-ROUTING-ACTIVATION";
                while (true)
                {
                    s.SkipBlanks();
                    // The test reads indices 0 to 24: '<' plus the 24 characters of the child tag
                    // name.
                    s.EnsureBufferSize((uint)26);
                    if (s.pBuf[s.iBeginCharSpan] == '<'
                        && s.pBuf[s.iBeginCharSpan + 1] == 0x44 && (*(ulong*)(s.pBuf + (s.iBeginCharSpan + 1)) - 20547866578583620UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 5)) - 22236875350409296UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 9)) - 21955361721548885UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 13)) - 18859102615437383UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 17)) - 18296242858164308UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 21)) - 21955387490631764UL) == 0 && s.CheckSpanSize(25))
                    {
                        // The cursor skips the '<' and the 24-character name, landing where the
                        // child parser expects to scan attributes.
                        s.iBeginCharSpan += 25;
                        if (newObj.m_DO_IP_ROUTING_ACTIVATION == null)
                        {
                            // The list is created lazily, so a wrapper with no children keeps it
                            // null.
                            newObj.m_DO_IP_ROUTING_ACTIVATION = new List<DO_IP_ROUTING_ACTIVATION>();
                        }
                        bool _bScanEndTag;
                        newObj.m_DO_IP_ROUTING_ACTIVATION.Add(ValreRex.ASLL.DO_IP_ROUTING_ACTIVATION.FromXml_Internal(s, out _bScanEndTag));
                        // The child's end tag is checked here only when the child reported a body.
                        // A self-closed child needs nothing more.
                        if (_bScanEndTag == true)
                        {
                            // The closing-tag test reads 26 characters (two for '</' plus the
                            // 24-character name); the 27th character is the '>' checked after the
                            // skip.
                            s.EnsureBufferSize((uint)27);
                            if (((ulong)(*(uint*)(s.pBuf + s.iBeginCharSpan) - 3080252u) | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 2)) - 20547866578583620UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 6)) - 22236875350409296UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 10)) - 21955361721548885UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 14)) - 18859102615437383UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 18)) - 18296242858164308UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 22)) - 21955387490631764UL) != 0)
                                s.ScanClosingTag("DO-IP-ROUTING-ACTIVATION");
                            s.iBeginCharSpan += 26;
                            if (s.pBuf[s.iBeginCharSpan] == '>')
                            {
                                s.iBeginCharSpan++;
                            }
                            else
                                s.ScanRightAngleWithNoError();
                        }
                        continue;
                    }
                    // Any other content ends the loop. The wrapper's own end tag is not consumed
                    // here.
                    break;
                }

                if (newObj.m_DO_IP_ROUTING_ACTIVATION != null)
                {
                    // TrimExcess drops unused list capacity once the number of children is final.
                    newObj.m_DO_IP_ROUTING_ACTIVATION.TrimExcess();
                }

                s.iDepth--;
                s.SkipBlanks();
                //End Parsing
            }
            else
                s.SkipBlanks();
            return newObj;
        }

    }
}
