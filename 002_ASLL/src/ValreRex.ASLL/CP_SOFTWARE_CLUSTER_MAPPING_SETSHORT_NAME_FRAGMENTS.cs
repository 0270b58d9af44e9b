/*
 * Converts a list of short name fragments to and from XML text. ToXml writes a wrapper element and
 * has each non-null fragment write itself inside it. FromXml creates a native stream scanner, and
 * FromXmlImpl advances its pointer cursor through repeated child elements. FromXmlImpl matches
 * each child start tag against fixed constants, delegates the child's body to the child type's
 * FromXmlImpl, and then consumes the matching end tag. Depth and tag-stack changes on the shared
 * scanner are made and undone in pairs.
 */
using XmlStreamParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;
using d.h;



namespace ValreRex.ASLL
{
    public partial class CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
                                 

        /// <summary>
        /// Created lazily on the first matched child, so it is null when the element has no
        /// children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Checks oop initialization, writes the element, and appends CR/LF after its closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            oop.ThrowExceptionIfNotInitialized();
            XmlImpl(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void XmlImpl( XmlStreamWriter sbXml, String sTag)
        {

            int l = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)l);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');

            // With a null list only the empty wrapper is written. Null fragments are skipped.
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

            sbXml.EndTagToString(sTag);
        }

        public static CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            oop.ThrowExceptionIfNotInitialized();

            // The scanner is opened on the wrapper tag name. The end-tag flag is dropped because
            // there is no enclosing parser.
            using (XmlStreamParser s = new XmlStreamParser(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS.FromXmlImpl(s, out bScanEndTag);
            }
        }

        internal static unsafe CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS FromXmlImpl(XmlStreamParser s, out bool bScanEndTag)
        {

            CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS = new CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;

            // Either the start tag closes at once with '>', or ScanForTagEnd reports whether there
            // is content to read. On false, the children are skipped entirely.
            if (*(s.m_pXML + s.m_idx) == '>')
            {
                s.m_idx++;
            }
            else
            {
                bScanEndTag = s.ScanForTagEnd();
            }

            if (bScanEndTag)
            {
                s.m_depth++;
                // Records the expected child name at the new depth. It is undone by the decrement
                // after the loop.
                s.m_tags[s.m_depth] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.SkipBlank();
                    s.EnsureCapacity(21);

                    // The start tag matches only '<' plus the constants over 20 positions,
                    // followed by a name end at position 20. Anything else, including the parent's
                    // end tag, stops the loop with the cursor unmoved.
                    if (!(*(s.m_pXML + s.m_idx + 0) == '<' && (*(Int64*)(s.m_pXML + s.m_idx + 1) == 23081287397408851) && (*(Int64*)(s.m_pXML + s.m_idx + 5) == 18296208496590932) && (*(Int64*)(s.m_pXML + s.m_idx + 9) == 19703441647796301) && (*(Int64*)(s.m_pXML + s.m_idx + 13) == 21673878153658450) && ((*((UInt32*)(s.m_pXML + s.m_idx + 17))) == 5111877) && ((*((UInt16*)(s.m_pXML + s.m_idx + 19))) == 84) && s.IsTagNameEnd(20u)))
                    {
                        break;
                    }

                    s.m_idx = s.m_idx + 20;

                    if (CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                    {
                        CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    bool bFound;
                    // The fragment is kept even when bFound is false, and then no end tag is
                    // expected for it.
                    CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlImpl(s, out bFound));

                    if (bFound)
                    {
                        s.EnsureCapacity(22);

                        // The closing form is checked one position later than the opening form,
                        // for 21 positions in all. EnsureCapacity(22) first makes enough input
                        // available for these reads and the '>' that follows.
                        if (
                                ((*(UInt32*)(s.m_pXML + s.m_idx + 0)) != 3080252) ||
                                *((Int64*)(s.m_pXML + s.m_idx + 2)) != 23081287397408851 || *((Int64*)(s.m_pXML + s.m_idx + 6)) != 18296208496590932 || *((Int64*)(s.m_pXML + s.m_idx + 10)) != 19703441647796301 || *((Int64*)(s.m_pXML + s.m_idx + 14)) != 21673878153658450 || ((*((UInt32*)(s.m_pXML + s.m_idx + 18))) != 5111877)
                                 || (*((UInt16*)(s.m_pXML + s.m_idx + 20))) != 84
                           )
                        {
                            s.HandleMissingEndTag("SHORT-NAME-FRAGMENT");
                        }

                        // This advance happens whether or not HandleMissingEndTag was called.
                        s.m_idx = s.m_idx + 21;

                        if (*(s.m_pXML + s.m_idx) == '>')
                        {
                            s.m_idx++;
                        }
                        else
                        {
                            s.SkipTagEnd();
                        }
                    }
                }

                if (CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Trims unused capacity after the last child is added.
                    CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Pops the child tag pushed before the loop, restoring the depth the caller
                // expects.
                s.m_depth--;
                s.SkipBlank();
            }
            else
            {
                s.SkipBlank();
            }

            return CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS;

        }

    }
}
