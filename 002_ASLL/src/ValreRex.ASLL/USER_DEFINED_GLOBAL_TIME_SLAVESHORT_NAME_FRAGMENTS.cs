/*
 * Reads and writes an element that holds a list of SHORT_NAME_FRAGMENT children. ToXml and FromXml
 * both call VToolbox.INSTANCE.require() first, then hand off to nms or nmt. nms writes the opening
 * tag, each non-null child under the tag SHORT-NAME-FRAGMENT, and the closing tag. nmt reads
 * consecutive SHORT-NAME-FRAGMENT children, parsing each one through SHORT_NAME_FRAGMENT.aef.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS;

using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is read or a list is assigned.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT //* 1  AS COMPOSITION
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Adds a CRLF after the element that nms writes.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            nms(sbXml, sTag);
            sbXml.C('\r', '\n');
        }

        internal void nms(XmlStreamWriter sbXml, string sTag)
        {
            // For example, the tag "SHORT-NAME-FRAGMENTS" has 20 characters, which gives 25.
            int iTextLength = sTag.Length + 5;

            sbXml.L((uint)iTextLength);
            sbXml.C('<');
            sbXml.C(sTag);
            sbXml.C('>', '\r', '\n');

            // A null list or null entries produce an element with no children.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var o in m_SHORT_NAME_FRAGMENT)
                {
                    if (o != null)
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");//XSD-Name
                }
            }
            sbXml.X(sTag);
        }

        public static USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The end-tag flag is not used here.
                return nmt(s, out bool bScanEndTag);
            }
        }

        internal static USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS nmt(XmlScanner s, out bool bScanEndTag)
        {
            USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS o = new USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS();
            ////No attributes
            if (s.c(62))
            {
                s.i++; bScanEndTag = true;
            }
            else
            {
                bScanEndTag = s.Q();
            }

            // When bScanEndTag is false, no children are read and the object is returned with a
            // null list.
            if (bScanEndTag)
            {
                // The push here is undone by s.x-- after the loop, so the two must stay paired.
                s.x++;
                s.X[s.x] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.s(); //To prevent unnecessary internal scans.
                           //order of scan for multiplicity
                    s.L(21); // minLength + 1; maxLength + 1
                    // These checks match the start of a SHORT-NAME-FRAGMENT child. Any other
                    // content ends the loop.
                    if (s.c(60) && s.c(1, 83/*S*/) && s.c(2, 72/*H*/) && s.c(3, 79) && s.c(4, 82) && s.c(5, 84) && s.c(6, 45) && s.c(7, 78) && s.c(8, 65) && s.c(9, 77) && s.c(10, 69) && s.c(11, 45) && s.c(12, 70) && s.c(13, 82) && s.c(14, 65) && s.c(15, 71) && s.c(16, 77) && s.c(17, 69) && s.c(18, 78) && s.c(19, 84) && s.IsNameEnd(20))
                    {
                        // Skips the 20 characters just matched: the '<' and the 19-character name.
                        s.i += 20;
                        // The list is created only when a child is found, so it stays null if
                        // there are none.
                        if (o.m_SHORT_NAME_FRAGMENT == null)
                            o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bChildEndTag));
                        if (bChildEndTag)
                        {
                            s.L(22);
                            // Checks the child's closing tag and calls s.Q with the expected name
                            // if it does not match. It then skips the 21 characters of "</" plus
                            // the name.
                            if (!(s.c(0, 60) && s.c(1, 47) && s.c(2, 83) && s.c(3, 72) && s.c(4, 79) && s.c(5, 82) && s.c(6, 84) && s.c(7, 45) && s.c(8, 78) && s.c(9, 65) && s.c(10, 77) && s.c(11, 69) && s.c(12, 45) && s.c(13, 70) && s.c(14, 82) && s.c(15, 65) && s.c(16, 71) && s.c(17, 77) && s.c(18, 69) && s.c(19, 78) && s.c(20, 84)))
                                s.Q("SHORT-NAME-FRAGMENT");
                            s.i += 21;
                            if (s.c(62))
                            {
                                s.i++;
                            }
                            else
                            {
                                s.Z();
                            }
                        }
                    }
                    else
                        break;
                }

                // Drops spare capacity left over from growing the list one item at a time.
                if (o.m_SHORT_NAME_FRAGMENT != null)
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.x--;
                s.s();
            }
            else
            {
                s.s();
            }
            return o;
        }
    }
}
