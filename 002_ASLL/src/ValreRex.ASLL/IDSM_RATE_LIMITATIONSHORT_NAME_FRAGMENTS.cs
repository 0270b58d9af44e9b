/*
 * Writes a container element holding a list of SHORT-NAME-FRAGMENT children as XML text, and
 * parses it back with a scanner over the raw characters. Writing opens the caller's tag, has each
 * non-null child write itself through its own ToXml, and then closes the tag. Reading walks
 * consecutive child start tags, hands each child to SHORT_NAME_FRAGMENT.ReadXml and then consumes
 * that child's end tag. Both public entry points call VToolbox.INSTANCE.require() first. The child
 * reader shares the scanner's Start position and open-tag stack, so it must leave Start just past
 * the child's content.
 */
using TagLstr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    #region using ...
    #endregion
    public partial class IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS
    {
        #region class members
        /// <summary>
        /// A null list means no children; writing then produces an empty element, and reading
        /// leaves it null when no child tag follows.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => this.m_SHORT_NAME_FRAGMENT; set => this.m_SHORT_NAME_FRAGMENT = value; }
        #endregion
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag: the name plus its bracket and line-break
            // characters.
            int sLengthInf = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)sLengthInf);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if ((m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (SHORT_NAME_FRAGMENT elemSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if ((elemSHORT_NAME_FRAGMENT != null))
                    {
                        elemSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.Append_FmtEndOfTag_Tag(sTag);
        }
        public static IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (TagLstr ps_7286850 = new(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ReadXml(ps_7286850, out bScanEndTag);
            }
        }
        /// <summary>
        /// Compares characters straight from the scanner's buffer at Start plus offset, with no
        /// bounds check of its own, so the loop below calls EnsureRemainingCapacity before its
        /// longer comparisons.
        /// </summary>
        private static unsafe bool IsTextAt(TagLstr s, uint offset, string text)
        {
            char* p = (char*)(nint)s.Src + s.Start + offset;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
        internal static IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS ReadXml(TagLstr s, out bool bScanEndTag)
        {
            IDSM_RATE_LIMITATIONSHORT_NAME_FRAGMENTS inst4 = new();
            bScanEndTag = true;
            if (IsTextAt(s, 0, ">"))
            {
                ++s.Start;
            }
            else
            {
                // When ScanGT returns false, no children and no end tag are read, and an empty
                // instance is returned.
                bScanEndTag = s.ScanGT();
            }
            if (bScanEndTag)
            {
                s.OpenTagCount++;
                // Pushes the expected child name onto the open-tag stack for the whole loop; it is
                // popped again after the loop.
                s.OpenTags[s.OpenTagCount] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace_2();
                    s.EnsureRemainingCapacity(21);
                    // 20 is the length of "<SHORT-NAME-FRAGMENT"; IsTagNameEnd checks the
                    // character after it, so a longer tag name with this prefix ends the loop.
                    if (!IsTextAt(s, 0, "<SHORT-NAME-FRAGMENT") || !s.IsTagNameEnd(20u))
                    {
                        break;
                    }
                    s.Start += 20;
                    if ((inst4.m_SHORT_NAME_FRAGMENT == null))
                    {
                        inst4.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanEndTag2;
                    inst4.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        s.EnsureRemainingCapacity(22);
                        // If the end tag is not at Start, ScanUntil_Tag moves to it; the following
                        // step of 21 skips "</SHORT-NAME-FRAGMENT".
                        if (!IsTextAt(s, 0, "</SHORT-NAME-FRAGMENT"))
                        {
                            s.ScanUntil_Tag("SHORT-NAME-FRAGMENT");
                        }
                        s.Start += 21;
                        if (IsTextAt(s, 0, ">"))
                        {
                            ++s.Start;
                        }
                        else
                        {
                            s.SkipPastGT();
                        }
                    }
                }
                if ((inst4.m_SHORT_NAME_FRAGMENT != null))
                {
                    // Drops the list's unused capacity once parsing has finished.
                    inst4.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.OpenTagCount--;
                s.SkipWhitespace_2();
            }
            else
            {
                s.SkipWhitespace_2();
            }
            return inst4;
        }
    }
}
