/*
 * Writes and reads a container element whose only children are SHORT-NAME-FRAGMENT elements, kept
 * in a list. ToXml writes the start tag and a line break, then each non-null list item through
 * SHORT_NAME_FRAGMENT.ToXml, then the end tag. FromXml_Internal pushes the child tag name onto the
 * scanner's tag stack and reads children one at a time through
 * SHORT_NAME_FRAGMENT.FromXml_Internal, checking each child's closing tag. It stops at the first
 * text that is not a child start tag, then pops the stack.
 */
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_GRANT_DESIGNSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RAW_DATA_STREAM_GRANT_DESIGNSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            AssemblyGuard.State.Current.Verify();
            ToXml_Internal(sbXml, sTag);
            sbXml.AddByteChar('\r', '\n');
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 bytes plus the tag length for '<', the tag, '>' and CR LF. For the
            // 20-character tag SHORT-NAME-FRAGMENTS that is 25.
            int i = 5 + sTag.Length;
            sbXml.EnsureBufferSpace((uint)i);
            sbXml.AddByteChar('<');
            sbXml.AddByteString(sTag);
            sbXml.AddByteChar('>', '\r', '\n');

            // A null list writes an empty container, and null entries inside the list are skipped.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AddByteEndTag(sTag);
        }
        public static RAW_DATA_STREAM_GRANT_DESIGNSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            AssemblyGuard.State.Current.Verify();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml_Internal(s, out bool bScanEndTag); ;
            }
        }

        unsafe internal static RAW_DATA_STREAM_GRANT_DESIGNSHORT_NAME_FRAGMENTS FromXml_Internal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            RAW_DATA_STREAM_GRANT_DESIGNSHORT_NAME_FRAGMENTS o = new RAW_DATA_STREAM_GRANT_DESIGNSHORT_NAME_FRAGMENTS();
            // bScanEndTag stays true after '>'. Otherwise BitsBitsBitsScanForEndTagFree decides
            // whether there is content and a closing tag to read.
            bScanEndTag = true;

            if (*(s.pu + s.i) == (ushort)'>') { s.i++; }
            else
            {
                bScanEndTag = s.BitsBitsBitsScanForEndTagFree();
            }

            if (bScanEndTag)
            {
                // The child tag name is pushed at the new cTAG index and popped after the loop, so
                // the push and the pop must stay balanced.
                s.cTAG++;
                s.stTAG[s.cTAG] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.WhiteSpaceNumlessFree();
                    s.BitsBitsBitsScanFor(21);
                    // The loop continues only if the cursor holds '<', the compared words equal
                    // the fixed constants, and BitsBitsBitsMaybeSpacedTag(20) accepts the text.
                    // Any mismatch ends the loop and leaves the cursor at the container's own end
                    // tag for the caller.
                    if (((*(s.pu + s.i) != (ushort)'<') || (*(s.pu + s.i + 1) != (ushort)'S') || (((*((ulong*)(s.pu + s.i + 1)) - 23081287397408851) | (*((ulong*)(s.pu + s.i + 5)) - 18296208496590932) | (*((ulong*)(s.pu + s.i + 9)) - 19703441647796301) | (*((ulong*)(s.pu + s.i + 13)) - 21673878153658450) | (*((uint*)(s.pu + s.i + 17)) - 5111877) | (uint)(*(s.pu + s.i + 19) - 84)) != 0)) || !s.BitsBitsBitsMaybeSpacedTag(20))
                    {
                        break;
                    }
                    s.i += 20;

                    // The list is created only when the first child is found, so a container with
                    // no children leaves the property null.
                    if (o.m_SHORT_NAME_FRAGMENT == null)
                    {
                        o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Internal(s, out bool bSubScanEndTag));

                    // When the child reported content, its closing tag must come next. A mismatch
                    // is reported as bad order, and otherwise the cursor moves past the tag text
                    // and its '>'.
                    if (bSubScanEndTag)
                    {
                        s.BitsBitsBitsScanFor(22);
                        if ((((*((uint*)(s.pu + s.i)) - 3080252) | (*((ulong*)(s.pu + s.i + 2)) - 23081287397408851) | (*((ulong*)(s.pu + s.i + 6)) - 18296208496590932) | (*((ulong*)(s.pu + s.i + 10)) - 19703441647796301) | (*((ulong*)(s.pu + s.i + 14)) - 21673878153658450) | (*((uint*)(s.pu + s.i + 18)) - 5111877) | (uint)(*(s.pu + s.i + 20) - 84)) != 0))
                        {
                            s.BitsBitsBitsBadOrder("SHORT-NAME-FRAGMENT");
                        }
                        s.i += 21;
                        if (*(s.pu + s.i) == (ushort)'>') { s.i++; }
                        else
                        {
                            s.BitsBitsBitsScanForEndTag();
                        }
                    }
                }
                // TrimExcess drops unused list capacity once every child has been read.
                if (o.m_SHORT_NAME_FRAGMENT != null) { o.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                s.cTAG--;
                s.WhiteSpaceNumlessFree();
            }
            else
            { s.WhiteSpaceNumlessFree(); }

            return o;
        }
    }
}
