/*
 * Wraps a list of SHORT_NAME_FRAGMENT children in one container element that has no attributes.
 * Writing emits the start tag and a CRLF, then each non-null child under the fixed tag
 * SHORT-NAME-FRAGMENT, then the closing tag. Reading pushes the child tag name onto the scanner's
 * tag stack, parses consecutive matching children and checks each child's closing tag. It stops at
 * the first element that does not match.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Created only when the first child is parsed, so a container with no children reads back
        /// with a null list, not an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Licensing.Guard.Instance.Check();
            m_ToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void m_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the start tag. Each child's ToXml handles its own capacity.
            int nMaxLen = 5 + sTag.Length;
            sbXml.EnsureMoreCapacity((uint)nMaxLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list and null entries are both skipped, so an empty list and a null list
            // produce the same XML.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT o in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (o != null)
                    {
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteClosingTag(sTag);
        }

        public static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Licensing.Guard.Instance.Check();
            using (global::Native.XmlStreamScanner str = new global::Native.XmlStreamScanner(
                                sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS.m_FromXml(str, out bScanEndTag);
            }
        }

        /// <summary>
        /// Nothing in this element is scanned as an attribute. A '&gt;' leads straight into the
        /// children, and any other character is handed to SkipEndTag, whose result decides whether
        /// children are read.
        /// </summary>
        internal static unsafe USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS m_FromXml(
            global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS ret =
                new USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.s[s.nPos] == '>')
                s.nPos += 1;
            else
            {
                bScanEndTag = s.SkipEndTag();
            }
            if (bScanEndTag)
            {
                // nDepth and saTags are updated together around the child loop and nDepth is
                // decremented after it, so they must stay paired if the loop changes.
                s.nDepth += 1;
                s.saTags[s.nDepth] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.SkipWs();
                    // The opening match reads characters nPos through nPos+19, and IsEndOfName(20)
                    // checks the character that follows, which makes 21 in all.
                    s.EnsureRemaining(21 /*len: "<SHORT-NAME-FRAGMENT>"*/);
                    // A '<' followed by the child name, checked with long, uint and ushort reads
                    // whose differences are ORed together. IsEndOfName keeps a longer tag that
                    // starts with the same name from matching.
                    if ((*((ushort*)s.s + (int)s.nPos)) == '<'
                            && ((*((long*)((ushort*)s.s + (int)(s.nPos + 1)))
                            - (long)0x0052004F00480053)
                            | (*((long*)((ushort*)s.s + (int)(s.nPos + 5)))
                            - (long)0x0041004E002D0054)
                            | (*((long*)((ushort*)s.s + (int)(s.nPos + 9)))
                            - (long)0x0046002D0045004D)
                            | (*((long*)((ushort*)s.s + (int)(s.nPos + 13)))
                            - (long)0x004D004700410052)
                            | ((long)(*((uint*)((ushort*)s.s + (int)(s.nPos + 17))))
                            - (long)0x004E0045)
                            | ((long)(*((ushort*)s.s + (int)(s.nPos + 19)))
                            - (long)'T')) == 0L
                            && s.IsEndOfName(20u))
                    {
                        s.nPos += 20; // "<SHORT-NAME-FRAGMENT"
                        if (ret.m_SHORT_NAME_FRAGMENT == null)
                            ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bScanEndTagInner;
                        ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.m_FromXml(s, out bScanEndTagInner));
                        // The child's m_FromXml sets this flag when it read content, and only then
                        // is a closing tag expected here.
                        if (bScanEndTagInner)
                        {
                            s.EnsureRemaining(22 /*"</SHORT-NAME-FRAGMENT>"*/);
                            // Matches "</" plus the child name over 21 characters, the same
                            // OR-of-differences technique as the opening match.
                            if ((((long)(*((uint*)((ushort*)s.s + (int)s.nPos)))
                                    - (long)0x002F003C)
                                    | (*((long*)((ushort*)s.s + (int)(s.nPos + 2)))
                                    - (long)0x0052004F00480053)
                                    | (*((long*)((ushort*)s.s + (int)(s.nPos + 6)))
                                    - (long)0x0041004E002D0054)
                                    | (*((long*)((ushort*)s.s + (int)(s.nPos + 10)))
                                    - (long)0x0046002D0045004D)
                                    | (*((long*)((ushort*)s.s + (int)(s.nPos + 14)))
                                    - (long)0x004D004700410052)
                                    | ((long)(*((uint*)((ushort*)s.s + (int)(s.nPos + 18))))
                                    - (long)0x004E0045)
                                    | ((long)(*((ushort*)s.s + (int)(s.nPos + 20)))
                                    - (long)'T')) != 0L)
                            {
                                // When the closing tag is not the expected one, the scanner is
                                // told to treat the end tag as implied.
                                s.ImplyEndTag("SHORT-NAME-FRAGMENT");
                            }
                            s.nPos += 21; // "</SHORT-NAME-FRAGMENT"
                            // A '>' directly after the name is consumed here; anything else, such
                            // as whitespace before the '>', is left to ScanEndTag.
                            if (s.s[s.nPos] == '>')
                                s.nPos += 1;
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                        continue;
                    }
                    // Any element other than SHORT-NAME-FRAGMENT ends the child list, and the
                    // caller's closing-tag check then deals with it.
                    break;
                }
                // Frees the unused list capacity once no more children can be added.
                if (ret.m_SHORT_NAME_FRAGMENT != null)
                    ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.nDepth -= 1;
                s.SkipWs();
            }
            else
            {
                s.SkipWs();
            }
            return ret;
        }
    }
}
