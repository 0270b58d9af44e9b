/*
 * Holds the SHORT-NAME-FRAGMENT children of a SHORT-NAME-FRAGMENTS wrapper and converts them to
 * and from XML. Writing emits the wrapper tag and each non-null entry in list order. Reading
 * collects consecutive SHORT-NAME-FRAGMENT children until a tag with another name appears. Each
 * child is parsed by SHORT_NAME_FRAGMENT.FromXml, and its closing tag is consumed here. The
 * wrapper's own closing tag is left to the caller.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null rather than empty when no fragment was read. ToXml writes the same output for
        /// null and for an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            __ToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.EnsureSpace((uint)(sTag.Length + 5));
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var itm in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they leave no element in the output.
                    if (itm != null)
                    {
                        itm.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.TagEnd(sTag);
        }

        public static PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (ScanXml sx = new ScanXml(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(sx, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Entered with lPos just after the wrapper's tag name. No attributes are read here.
        /// </summary>
        internal static PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS FromXml(ScanXml sx, out bool bScanEndTag)
        {
            var itm = new PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (IsAt(sx, ">"))
            {
                ++sx.lPos;
            }
            else
            {
                bScanEndTag = sx.ScanEndOfTag();
            }

            if (bScanEndTag == true)
            {
                sx.unNestedTags++;
                // The child name stays on NestedTags during the loop and is popped afterwards,
                // even when no fragment is found.
                sx.NestedTags[sx.unNestedTags] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    sx.ScanInitTag();
                    sx.EnsureSpace(21);
                    // The 21 covers the 20-character '<SHORT-NAME-FRAGMENT' plus one more
                    // character for IsTagNameEnd(20). The first tag that does not match, such as
                    // the wrapper's closing tag, ends the loop without being consumed.
                    if (IsAt(sx, "<SHORT-NAME-FRAGMENT") == false || sx.IsTagNameEnd(20) == false)
                    {
                        break;
                    }
                    sx.lPos += 20;
                    if (itm.m_SHORT_NAME_FRAGMENT == null)
                    {
                        itm.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    itm.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(sx, out bool bChildEndTag));
                    if (bChildEndTag)
                    {
                        // The 22 covers '</SHORT-NAME-FRAGMENT' (21 characters) and a following
                        // '>'. Any other ending goes through ScanCloseTag.
                        sx.EnsureSpace(22);
                        if (IsAt(sx, "</SHORT-NAME-FRAGMENT") == false)
                        {
                            sx.EndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        sx.lPos += 21;
                        if (IsAt(sx, ">"))
                        {
                            ++sx.lPos;
                        }
                        else
                        {
                            sx.ScanCloseTag();
                        }
                    }
                }
                if (itm.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare list capacity once all fragments are read.
                    itm.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                sx.unNestedTags--;

                sx.ScanInitTag();
            }
            else
            {
                sx.ScanInitTag();
            }
            return itm;
        }

        /// <summary>
        /// Compares sText with the buffer at lPos through a raw char pointer without moving lPos.
        /// Callers add the matched length to lPos themselves.
        /// </summary>
        private static unsafe bool IsAt(ScanXml sx, string sText)
        {
            char* p = (char*)sx.lpd + sx.lPos;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
