/*
 * Holds a list of short name fragments and converts it to and from an XML element with repeated
 * SHORT-NAME-FRAGMENT children. ToXml writes the start tag, each non-null list item and the end
 * tag. FromXml creates a scanner and calls __FromXml_AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS,
 * which skips any attributes and collects the children in document order. Each child's content is
 * passed to SHORT_NAME_FRAGMENT's parser, and the list is created only when the first child is
 * read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System;
using System.Collections.Generic;
namespace ValreRex.ASLL
{

    public class AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS 
    {
        /// <summary>
        /// The list is null when nothing has been added or parsed; ToXml then writes an empty
        /// element.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /* Element accessors */
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } } 

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();

            __ToXml_AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void __ToXml_AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is estimated, at 5 plus the tag length: 25 for
            // "SHORT-NAME-FRAGMENTS". No xsi:type is ever written.
            int _iLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)(_iLen));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (null != m_SHORT_NAME_FRAGMENT)
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                    item?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.AppendEndTag(sTag);
        } // AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS.__ToXml_AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS()


        public static AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();

            // The scanner is told to expect a SHORT-NAME-FRAGMENTS root, and the end-tag flag is
            // discarded.
            using (XmlScanner __s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return __FromXml_AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS(__s, out bool __b);
        }

        /// <summary>
        /// Expects the scanner inside the start tag. Attributes are skipped, not read, and children
        /// are read only when bScanEndTag is true.
        /// </summary>
        internal static unsafe AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS __FromXml_AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS(XmlScanner s, out bool bScanEndTag)
        {
            AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS e = new AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (0x003e == *(ushort*)((byte*)s.Buffer + (s.Position * 2)))
                s.Position++;
            else
                bScanEndTag = s.SkipAttributesAndFinishStartTag();
            if (true == bScanEndTag)
            {
                s.Depth++;
                // ElementPath is set once, before the loop, because every child has the same name.
                s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENT";

                // The loop repeats while the next tag is SHORT-NAME-FRAGMENT. Any other content
                // ends it and is left unconsumed.
                for (; ; )
                {
                    s.SkipWhitespace();

                    // 21 characters are needed: '<', the 19-character name, and the character
                    // checked by IsTagNameEnd(20). The end-tag test below needs 22.
                    s.EnsureCapacity(21);
                    #region "SHORT-NAME-FRAGMENT"
                    if (0x003c == *(ushort*)((byte*)s.Buffer + (s.Position * 2))
                        && 0x0053 == *(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2))
                        && (0L
                        | (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052004f00480053L)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0041004e002d0054L)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0046002d0045004dL)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x004d004700410052L)
                        | (*(uint*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x004e0045u)
                        | (uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 19) * 2) - 0x0054)
                        ) == 0L
                        && s.IsTagNameEnd(20))
                    {
                        // "<SHORT-NAME-FRAGMENT>"
                        s.Position += (uint)((20));
                        // Creating the list only here keeps it null when the element has no
                        // children.
                        if (null == e.m_SHORT_NAME_FRAGMENT)
                            e.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        // The parsed item is added whether or not __recognized is set; only the
                        // end-tag check depends on it.
                        e.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml_SHORT_NAME_FRAGMENT(s, out bool __recognized));
                        if (__recognized)
                        {
                            s.EnsureCapacity(22);
                            if ((0L
                                | (*(uint*)((byte*)s.Buffer + (s.Position + 0) * 2) - 0x002f003cu)
                                | (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052004f00480053L)
                                | (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0041004e002d0054L)
                                | (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0046002d0045004dL)
                                | (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x004d004700410052L)
                                | (*(uint*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x004e0045u)
                                | (uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 20) * 2) - 0x0054)
                                ) != 0L)
                                s.ReportEndTagMismatch("SHORT-NAME-FRAGMENT");
                            s.Position += (uint)((21));
                            if (0x003e == *(ushort*)((byte*)s.Buffer + (s.Position * 2)))
                                s.Position++;
                            else
                                s.SkipToTagEnd();
                        } // if (__recognized)
                    } // if SHORT-NAME-FRAGMENT
                    else break; //SHORT-NAME-FRAGMENT
                    #endregion

                } // for (;;) sub element loop

                // Once parsing is done, TrimExcess shrinks the list's capacity to its count.
                if (null != e.m_SHORT_NAME_FRAGMENT)
                    e.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();


            }
            else
            {
                s.SkipWhitespace();
            }
            return e;
        } // AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS.__FromXml_AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS()
    } // class AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS
}
