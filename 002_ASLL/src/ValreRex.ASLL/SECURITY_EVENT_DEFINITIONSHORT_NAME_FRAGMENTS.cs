/*
 * Serializes and parses an element that holds a list of SHORT-NAME-FRAGMENT children. ToXml writes
 * the caller's tag around each non-null child, then adds a line break. FromXml wraps a string in a
 * scanner and hands it to FromXml1, which reads consecutive child elements through
 * SHORT_NAME_FRAGMENT.FromXml1 and stops at the first tag that is not one. FromXml1 expects the
 * scanner to sit just past the parent's element name, and it leaves the parent's closing tag for
 * its caller. The list stays null when no child is read.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;


    public partial class SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the first child is parsed or a list is assigned; while it is null, ToXml1
        /// writes an empty element.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT>                                                m_SHORT_NAME_FRAGMENT;


        public     List<SHORT_NAME_FRAGMENT>                                                SHORT_NAME_FRAGMENT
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
        public     void                                                                     ToXml(XmlStreamWriter sbXml, String sTag)
        {
            // ToXml1 writes the element alone; the trailing CR LF is added only here.
            ToXml1(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal   void                                                                     ToXml1(XmlStreamWriter sbXml, String sTag)
        {
            Int32 iMinCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iMinCapacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list holding only nulls gives the same output
                    // as an empty one.
                    if (obj != null)
                    {
                        obj.ToXml(sbXml,
                                 "SHORT-NAME-FRAGMENT",
                                 "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }
        public static    SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS                     FromXml(String sXml)
        {
            using (XmlReader xr = new XmlReader(sXml,
                                                "SHORT-NAME-FRAGMENTS",
                                                false))
            {
                // The end-tag flag is discarded, so the root's own closing tag is not checked
                // here.
                return FromXml1(xr, out _);
            }
        }
        internal static  unsafe SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS             FromXml1(XmlReader xr,
                                                                                                  out   Boolean bScanEndTag)
        {
            SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS = new SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right after the name means a plain start tag; otherwise ScanStartTagNoNs
            // handles what remains of the tag, and its result decides whether child content is
            // read.
            if (xr.s[xr.iCurPos] != '>')
            {
                bScanEndTag = xr.ScanStartTagNoNs();
            }
            else
            {
                xr.iCurPos++;
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's bookmark stack; it is popped
                // after the loop.
                xr.iBookMark++;
                xr.saBookMarks[xr.iBookMark] = "SHORT-NAME-FRAGMENT";
                do
                {
                    xr.SkipSpace();

                    // 21 characters cover the 20-character "<SHORT-NAME-FRAGMENT" plus the one
                    // character IsNameEnd inspects, so a tag such as "<SHORT-NAME-FRAGMENTS" does
                    // not match and ends the loop.
                    xr.EnsureData(21);
                    if (!TagEquals(xr.s + xr.iCurPos, "<SHORT-NAME-FRAGMENT") || !xr.IsNameEnd(20u))
                    {
                        break;
                    }
                    xr.iCurPos += 20;
                    if (SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                    {
                        SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml1(xr, out Boolean bScanEndTag1));
                    // The child reports whether its closing tag still follows; 22 characters hold
                    // "</SHORT-NAME-FRAGMENT" (21) plus the next character, which is tested for
                    // '>'.
                    if (bScanEndTag1)
                    {
                        xr.EnsureData(22);
                        if (!TagEquals(xr.s + xr.iCurPos, "</SHORT-NAME-FRAGMENT"))
                        {
                            xr.ThrowInvalidXmlClosingTagException("SHORT-NAME-FRAGMENT");
                        }
                        xr.iCurPos += 21;
                        if (xr.s[xr.iCurPos] != '>')
                        {
                            xr.XmlTagEndNoNs();
                        }
                        else
                        {
                            xr.iCurPos++;
                        }
                    }
                }
                while (true);
                List<SHORT_NAME_FRAGMENT> list = SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT;
                if (list != null)
                {
                    // Releases spare capacity once the count is final.
                    list.TrimExcess();
                }
                xr.iBookMark--;
                xr.SkipSpace();
            }
            else
            {
                xr.SkipSpace();
            }
            return SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS;
        }
        /// <summary>
        /// Reads exactly sText.Length characters from p; callers call EnsureData for at least that
        /// length first, so those characters are loaded.
        /// </summary>
        private static   unsafe Boolean                                                    TagEquals(Char* p, String sText)
        {
            for (Int32 i = 0; i < sText.Length; i++)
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
