/*
 * Holds a list of SHORT_NAME_FRAGMENT children and maps it to and from a container element whose
 * tag the caller supplies. Writing emits the start tag, then each non-null child under the tag
 * SHORT-NAME-FRAGMENT, then the end tag. Reading, after the start tag, repeatedly matches a child
 * start tag, passes the child to SHORT_NAME_FRAGMENT.FromXml and checks the child's end tag. It
 * stops at the first position that is not a child start tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Schemaversion: 4.6.0 File: StandardizationTemplate.arxml
    /// </summary>
    public partial class DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no child is read; reading creates it on the first child and trims its
        /// capacity at the end.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// Schemaversion: 4.6.0
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
            ToXmlContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }


        /// <summary>
        /// Only the start tag's size is reserved here, and each child reserves its own space. A
        /// null list still writes an empty container with both tags.
        /// </summary>
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            int iTotal;
            iTotal = 5 + sTag.Length;
            sbXml.Reserve((uint)iTotal);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped rather than written.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }


        public static DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            bool b1;
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(s, out b1);
            }
        }


        internal static unsafe DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS r;
            bool b1;
            r = new DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Finishes the container's start tag. A '>' is consumed here; anything else goes to
            // ScanAutoCloseOrEndOfElementStart, and a false result skips the child loop, so the
            // list stays null.
            if (s.Data[s.p] != '>')
            {
                bScanEndTag = s.ScanAutoCloseOrEndOfElementStart();
            }
            else
            {
                s.p++;
            }
            if (bScanEndTag)
            {
                // Pushes the child name on the scanner's element stack while the loop runs; it is
                // popped after the loop ends without an exception.
                s._ElementScanStack[++s._nElementScanDepth] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.ScanTextWhiteSpace();
                    // 21 characters cover the widest read below, which ends at s.p + 20.
                    s.EnsureBufferRemaining(21);
                    // Breaks on anything that is not '<' followed by the child name. Packed 64-,
                    // 32- and 16-bit reads compare the name, and the leading character checks rule
                    // out most non-matches first. The container's end tag, or any other element,
                    // is left unconsumed.
                    if (s.Data[s.p] != '<' || s.Data[s.p + 1] != 'S' ||
                        (
                            *(long*)(s.Data + (s.p + 1)) != 0x0052004F00480053L ||
                            *(long*)(s.Data + (s.p + 5)) != 0x0041004E002D0054L ||
                            *(long*)(s.Data + (s.p + 9)) != 0x0046002D0045004DL ||
                            *(long*)(s.Data + (s.p + 13)) != 0x004D004700410052L ||
                            ((long)*(uint*)(s.Data + (s.p + 17)) != 0x004E0045L) ||
                            ((long)*(ushort*)(s.Data + (s.p + 19)) != 84)
                        ) ||
                        !s.CheckRemaining(20))
                    {
                        break;
                    }
                    // Skips '<' and the 19-character name, leaving s.p where the child parser
                    // reads its attributes.
                    s.p += 20;
                    if (r.m_SHORT_NAME_FRAGMENT == null)
                    {
                        r.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out b1));
                    // When the child reports that an end tag is still due, this code checks for
                    // '</' plus the name and then '>'. A mismatch is reported through
                    // ScanEndTagMismatch or ScanEndTagIllegalCharacter.
                    if (b1)
                    {
                        s.EnsureBufferRemaining(22);
                        if ((long)*(uint*)(s.Data + s.p) != 0x002F003CL ||
                            (
                                *(long*)(s.Data + (s.p + 2)) != 0x0052004F00480053L ||
                                *(long*)(s.Data + (s.p + 6)) != 0x0041004E002D0054L ||
                                *(long*)(s.Data + (s.p + 10)) != 0x0046002D0045004DL ||
                                *(long*)(s.Data + (s.p + 14)) != 0x004D004700410052L ||
                                ((long)*(uint*)(s.Data + (s.p + 18)) != 0x004E0045L) ||
                                ((long)*(ushort*)(s.Data + (s.p + 20)) != 84)
                            ))
                        {
                            s.ScanEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        // 21 is the two characters '</' plus the 19-character name.
                        s.p += 21;
                        if (s.Data[s.p] != '>')
                        {
                            s.ScanEndTagIllegalCharacter();
                        }
                        else
                        {
                            s.p++;
                        }
                    }
                }
                if (r.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Trims spare list capacity once no more children follow.
                    r.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the child name pushed before the loop.
                s._nElementScanDepth--;
                s.ScanTextWhiteSpace();
            }
            else
            {
                s.ScanTextWhiteSpace();
            }
            return r;
        }
    }
}
