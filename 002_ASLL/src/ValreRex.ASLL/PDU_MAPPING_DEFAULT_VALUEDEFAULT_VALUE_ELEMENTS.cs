/*
 * Holds the DEFAULT-VALUE-ELEMENT children of a DEFAULT-VALUE-ELEMENTS wrapper and converts them
 * to and from XML. Writing emits the wrapper tag and each non-null entry in list order. Reading
 * collects consecutive DEFAULT-VALUE-ELEMENT children until a tag with another name appears. Each
 * child is parsed by DEFAULT_VALUE_ELEMENT.FromXml, and its closing tag is consumed here. The
 * wrapper's own closing tag is left to the caller.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDU_MAPPING_DEFAULT_VALUEDEFAULT_VALUE_ELEMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class PDU_MAPPING_DEFAULT_VALUEDEFAULT_VALUE_ELEMENTS
    {
        /// <summary>
        /// Stays null rather than empty when no child was read. ToXml writes the same output for
        /// null and for an empty list.
        /// </summary>
        protected List<DEFAULT_VALUE_ELEMENT> m_DEFAULT_VALUE_ELEMENT;

        public List<DEFAULT_VALUE_ELEMENT> DEFAULT_VALUE_ELEMENT
        {
            get { return m_DEFAULT_VALUE_ELEMENT; }
            set { m_DEFAULT_VALUE_ELEMENT = value; }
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
            if (m_DEFAULT_VALUE_ELEMENT != null)
            {
                foreach (var itm in m_DEFAULT_VALUE_ELEMENT)
                {
                    // Null entries are skipped, so a list containing nulls writes fewer elements
                    // than its Count.
                    if (itm != null)
                    {
                        itm.ToXml(sbXml, "DEFAULT-VALUE-ELEMENT", "DEFAULT-VALUE-ELEMENT");
                    }
                }
            }
            sbXml.TagEnd(sTag);
        }

        public static PDU_MAPPING_DEFAULT_VALUEDEFAULT_VALUE_ELEMENTS FromXml(string sXml)
        {
            using (ScanXml sx = new ScanXml(sXml, "DEFAULT-VALUE-ELEMENTS", false))
            {
                return FromXml(sx, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Entered with lPos just after the wrapper's tag name. No attributes are read here.
        /// </summary>
        internal static PDU_MAPPING_DEFAULT_VALUEDEFAULT_VALUE_ELEMENTS FromXml(ScanXml sx, out bool bScanEndTag)
        {
            var itm = new PDU_MAPPING_DEFAULT_VALUEDEFAULT_VALUE_ELEMENTS();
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
                // The child name stays on NestedTags while the loop runs and is popped afterwards,
                // even when no child is found.
                sx.NestedTags[sx.unNestedTags] = "DEFAULT-VALUE-ELEMENT";
                while (true)
                {
                    sx.ScanInitTag();
                    sx.EnsureSpace(23);
                    // The 23 covers the 22-character '<DEFAULT-VALUE-ELEMENT' plus one more
                    // character for IsTagNameEnd(22). The first tag that does not match, including
                    // the wrapper's closing tag, ends the loop without being consumed.
                    if (IsAt(sx, "<DEFAULT-VALUE-ELEMENT") == false || sx.IsTagNameEnd(22) == false)
                    {
                        break;
                    }
                    sx.lPos += 22;
                    if (itm.m_DEFAULT_VALUE_ELEMENT == null)
                    {
                        itm.m_DEFAULT_VALUE_ELEMENT = new List<DEFAULT_VALUE_ELEMENT>();
                    }
                    itm.m_DEFAULT_VALUE_ELEMENT.Add(ValreRex.ASLL.DEFAULT_VALUE_ELEMENT.FromXml(sx, out bool bChildEndTag));
                    if (bChildEndTag)
                    {
                        // The 24 covers '</DEFAULT-VALUE-ELEMENT' (23 characters) and a following
                        // '>'. Any other ending goes through ScanCloseTag.
                        sx.EnsureSpace(24);
                        if (IsAt(sx, "</DEFAULT-VALUE-ELEMENT") == false)
                        {
                            sx.EndTagMismatch("DEFAULT-VALUE-ELEMENT");
                        }
                        sx.lPos += 23;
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
                if (itm.m_DEFAULT_VALUE_ELEMENT != null)
                {
                    // Drops spare list capacity once all children are read.
                    itm.m_DEFAULT_VALUE_ELEMENT.TrimExcess();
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
