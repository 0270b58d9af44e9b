/*
 * Maps a container element that holds a list of SHORT-NAME-FRAGMENT children and reads or writes
 * no attributes or text of its own. ToXml writes the start tag, each non-null child through the
 * child's own ToXml, the end tag and then CRLF. FromXml opens a scanner over a string and passes
 * it to ScanXml. ScanXml reads child elements one after another until the next content is not an
 * accepted child start tag, and it checks each child's end tag when the child reports that one
 * follows.
 */
using ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Stays null until a first child is read or a list is assigned. ScanXml leaves it null
        /// when there are no children, so an empty container reads back as null, not as an empty
        /// list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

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

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            LM.oop.Restore();
            WriteXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
            return;
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((UInt32)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped and leave no element in the output. Each child is
                    // written with both tag and type set to SHORT-NAME-FRAGMENT.
                    if (o != null)
                    {
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            LM.oop.Restore();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return ScanXml(s, out bool bScanEndTag);
            }
        }
        internal static unsafe TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS ret = new TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS();
            // No attributes are read. A '>' is consumed directly; otherwise ScanStartTagClose
            // decides whether content follows.
            bScanEndTag = true;
            if (s.pBuffer [s.iIndex] == '>')
            {
                s.iIndex++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagClose();
            }
            if (bScanEndTag)
            {
                // The depth is raised and the expected child tag is recorded while children are
                // scanned; the depth is lowered again after the loop.
                s.iDepth++;
                s.sTagList [s.iDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    s.EnsureCapacity(21);
                    // Ends the loop at the first content that fails the '<' check, the packed tag
                    // comparison or IsNameTerminated(20). IsNameTerminated keeps a longer name
                    // with the same start from being taken as a child.
                    if (s.pBuffer [s.iIndex] != '<' || s.pBuffer [s.iIndex + 1] != 'S' || ((*(Int64 *)(s.pBuffer + s.iIndex + 1) - 23081287397408851L) | (*(Int64 *)(s.pBuffer + s.iIndex + 5) - 18296208496590932L) | (*(Int64 *)(s.pBuffer + s.iIndex + 9) - 19703441647796301L) | (*(Int64 *)(s.pBuffer + s.iIndex + 13) - 21673878153658450L) | (*(UInt32 *)(s.pBuffer + s.iIndex + 17) - 5111877) | (*(UInt16 *)(s.pBuffer + s.iIndex + 19) - 84)) != 0 || !s.IsNameTerminated((UInt32)20))
                    {
                        break;
                    }
                    // Skips the matched start-tag text so that the child's ScanXml begins on its
                    // attributes.
                    s.iIndex += 20;
                    if (ret.m_SHORT_NAME_FRAGMENT == null)
                    {
                        ret.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bool bScanEndTag2));
                    // An end tag is left to check here only when the child had content. A mismatch
                    // throws through ThrowUnexpectedEndTag, naming SHORT-NAME-FRAGMENT.
                    if (bScanEndTag2)
                    {
                        s.EnsureCapacity(22);
                        if (((*(UInt32 *)(s.pBuffer + s.iIndex) - 3080252) | (*(Int64 *)(s.pBuffer + s.iIndex + 2) - 23081287397408851L) | (*(Int64 *)(s.pBuffer + s.iIndex + 6) - 18296208496590932L) | (*(Int64 *)(s.pBuffer + s.iIndex + 10) - 19703441647796301L) | (*(Int64 *)(s.pBuffer + s.iIndex + 14) - 21673878153658450L) | (*(UInt32 *)(s.pBuffer + s.iIndex + 18) - 5111877) | (*(UInt16 *)(s.pBuffer + s.iIndex + 20) - 84)) != 0)
                        {
                            s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENT");
                        }
                        s.iIndex += 21;
                        // Anything after the end-tag name up to '>' is skipped by SkipToTagClose.
                        if (s.pBuffer [s.iIndex] == '>')
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                if (ret.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Releases spare list capacity once all children have been read.
                    ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.iDepth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return ret;
        }
    }
}
