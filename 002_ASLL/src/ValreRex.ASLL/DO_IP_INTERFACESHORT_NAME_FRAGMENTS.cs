/*
 * Reads and writes a wrapper element holding a list of SHORT-NAME-FRAGMENT children, with the same
 * scheme as the other list wrappers. ToXml_Internal emits the start tag, each non-null fragment
 * through its own ToXml, and the end tag. FromXml_Internal ignores attributes; it repeatedly
 * matches the child start tag at the cursor, hands each child to
 * SHORT_NAME_FRAGMENT.FromXml_Internal on the shared scanner, and checks the child's end tag when
 * the child reported one. The list stays null unless a child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_INTERFACESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{

    public class DO_IP_INTERFACESHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// Null and an empty list serialize identically, as an element with no children.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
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
            // Five extra characters cover '<' and '>\r\n' around the tag.
            int iCap = 5 + sTag.Length;
            sbXml.EnsureBufferSize((uint)iCap);
            sbXml.Write("<");
            sbXml.Write(sTag);
            sbXml.Write(">\r\n");

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
                {
                    // Null list entries are skipped and are not written.
                    if (obj != null)
                    {
                        obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.endXml(sTag);
        }

        //FromXml;
        public static DO_IP_INTERFACESHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            Allocator.Check();

            using (var scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml_Internal(scanner, out bScanEndTag);
            }
        }

        internal unsafe static DO_IP_INTERFACESHORT_NAME_FRAGMENTS FromXml_Internal(XmlScanner s, out bool bScanEndTag)
        {
            var newObj = new DO_IP_INTERFACESHORT_NAME_FRAGMENTS();

            // A bare '>' is consumed directly. Otherwise ScanTagEnd scans to the end of the start
            // tag and reports whether a body follows.
            bScanEndTag = true;
            if (s.pBuf[s.iBeginCharSpan] == '>')
                s.iBeginCharSpan++;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag == true)
            {
                //Parsing Children
                s.iDepth++;
                s.arrayTags[s.iDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipBlanks();
                    // The test reads indices 0 to 19: '<' plus the 19-character tag name, using
                    // four 8-byte reads, one 4-byte read and one 2-byte read. The 21st character
                    // is buffered as well.
                    s.EnsureBufferSize((uint)21);
                    if (s.pBuf[s.iBeginCharSpan] == '<'
                        && s.pBuf[s.iBeginCharSpan + 1] == 0x53 && (*(ulong*)(s.pBuf + (s.iBeginCharSpan + 1)) - 23081287397408851UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 5)) - 18296208496590932UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 9)) - 19703441647796301UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 13)) - 21673878153658450UL | (ulong)(*(uint*)(s.pBuf + (s.iBeginCharSpan + 17)) - 5111877u) | (ulong)(uint)(*(ushort*)(s.pBuf + (s.iBeginCharSpan + 19)) - 84)) == 0 && s.CheckSpanSize(20))
                    {
                        // The cursor skips the 20 matched characters ('<' plus the name), so the
                        // child parser starts at its attributes.
                        s.iBeginCharSpan += 20;
                        if (newObj.m_SHORT_NAME_FRAGMENT == null)
                        {
                            newObj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool _bScanEndTag;
                        newObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Internal(s, out _bScanEndTag));
                        // Only a child that reported a body still has an end tag to consume.
                        if (_bScanEndTag == true)
                        {
                            // The closing test covers 21 characters ('</' plus the 19-character
                            // name). The 22nd character is the '>' checked right after the skip.
                            s.EnsureBufferSize((uint)22);
                            if (((ulong)(*(uint*)(s.pBuf + s.iBeginCharSpan) - 3080252u) | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 2)) - 23081287397408851UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 6)) - 18296208496590932UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 10)) - 19703441647796301UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 14)) - 21673878153658450UL | (ulong)(*(uint*)(s.pBuf + (s.iBeginCharSpan + 18)) - 5111877u) | (ulong)(uint)(*(ushort*)(s.pBuf + (s.iBeginCharSpan + 20)) - 84)) != 0)
                                s.ScanClosingTag("SHORT-NAME-FRAGMENT");
                            s.iBeginCharSpan += 21;
                            if (s.pBuf[s.iBeginCharSpan] == '>')
                            {
                                s.iBeginCharSpan++;
                            }
                            else
                                s.ScanRightAngleWithNoError();
                        }
                        continue;
                    }
                    // The first non-matching content ends the loop. The wrapper's end tag is not
                    // consumed here, and bScanEndTag tells the caller that it must still be
                    // scanned.
                    break;
                }

                if (newObj.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess releases unused list capacity after the final child.
                    newObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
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
