/*
 * Reads and writes a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children. ToXml writes the start tag, passes each non-null list entry to
 * SHORT_NAME_FRAGMENT.ToXml, and then writes the closing tag. FromXml skips any attributes on the
 * start tag, then collects consecutive child elements until the next tag is a different one. The
 * list is created only when the first child is found, so a container with no children parses to a
 * null list rather than an empty one.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;


using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS
    {
        // declarations
        // $GenerateSerialize
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        // $/GenerateSerialize

        // accessors
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        // methods
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlNotTraced(sbXml, sTag);
            sbXml.WriteCrLf();
        }
        internal void ToXmlNotTraced(XmlStreamWriter sbXml, string sTag)
        {
            // $GenerateToXml
            int nLen = 5 + sTag.Length               // < / >
            ;
            // The reserved size counts only this element's own tags, not the list entries.
            sbXml.ExpandBuffer((uint)nLen);
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            sbXml.WriteChar('>');
            sbXml.WriteCrLf();
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null list entries are skipped, so they are lost on a write and read round trip;
                // the order of the remaining entries is kept.
                foreach (SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (oSHORT_NAME_FRAGMENT != null)
                    {
                        oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteVoidTag(sTag);
            // $/GenerateToXml

        }
        public static INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is created with the element name SHORT-NAME-FRAGMENTS and disposed after
            // parsing; the end-tag flag is discarded.
            using (XmlScan scan = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanDummy;
                return FromXml(scan, out bScanDummy);
            }
        }
        internal static unsafe INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS FromXml(XmlScan scan, out bool bScanEndTag)
        {
            INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS content = new INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS();
            // $GenerateFromXml
            bScanEndTag = true;
            // No attributes are stored here: anything other than '>' goes to
            // TrySkipAttributesAndScanXMLEndTag, and when that returns false no children are read
            // and the list stays null.
            if (*(UInt16*)(scan.Buffer + scan.Pos) == 62 /* GT */)
                scan.Pos++;
            else
                bScanEndTag = scan.TrySkipAttributesAndScanXMLEndTag();

            if (bScanEndTag)
            {
                // EventPath is raised once for the whole run of children and lowered only after
                // the loop ends.
                scan.EventPath++;
                scan.EventPathElementName[scan.EventPath] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    scan.SkipBlanks();
                    scan.Expand(21);
                    // The loop ends at the first position that does not start a
                    // SHORT-NAME-FRAGMENT tag, or when ExpandLock fails; that position is left
                    // unconsumed for the caller.
                    if (*(UInt16*)(scan.Buffer + scan.Pos) != 60
                      || *(UInt16*)(scan.Buffer + scan.Pos + 1)!= 83 
                      || ((*(UInt64*)(scan.Buffer + scan.Pos + 1)) - 23081287397408851 | (*(UInt64*)(scan.Buffer + scan.Pos + 5)) - 18296208496590932 | (*(UInt64*)(scan.Buffer + scan.Pos + 9)) - 19703441647796301 | (*(UInt64*)(scan.Buffer + scan.Pos + 13)) - 21673878153658450 | (*(UInt32*)(scan.Buffer + scan.Pos + 17)) - 5111877 | (UInt32)(*(UInt16*)(scan.Buffer + scan.Pos + 19)) - 84) != 0 /* <SHORT-NAME-FRAGMENT*/ || !scan.ExpandLock(20))
                        break;
                    // Skips the tag name and allocates the list on first use, so three children
                    // give a list of three while zero children keep it null.
                    scan.Pos += 20;
                    if (content.m_SHORT_NAME_FRAGMENT == null)
                        content.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTag__1;
                    content.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(scan, out bScanEndTag__1));
                    // The end tag is compared only when the child reports one pending; a mismatch
                    // throws XmlScanException with Error.WrongEndTag.
                    if (bScanEndTag__1)
                    {
                        scan.Expand(22);
                        if ((*(UInt32*)(scan.Buffer + scan.Pos) - 3080252 | (*(UInt64*)(scan.Buffer + scan.Pos + 2)) - 23081287397408851 | (*(UInt64*)(scan.Buffer + scan.Pos + 6)) - 18296208496590932 | (*(UInt64*)(scan.Buffer + scan.Pos + 10)) - 19703441647796301 | (*(UInt64*)(scan.Buffer + scan.Pos + 14)) - 21673878153658450 | (*(UInt32*)(scan.Buffer + scan.Pos + 18)) - 5111877 | (UInt32)(*(UInt16*)(scan.Buffer + scan.Pos + 20)) - 84) != 0/* SHORT-NAME-FRAGMENT>*/)
                            throw new XmlScanException(Error.WrongEndTag, "SHORT-NAME-FRAGMENT", scan.Line);
                        scan.Pos += 21;
                        if (*(UInt16*)(scan.Buffer + scan.Pos) == 62 /* GT */)
                            scan.Pos++;
                        else
                            scan.SkipEndTag();
                    }
                }
                // TrimExcess shrinks the list's capacity to its count once no more children can be
                // added.
                if (content.m_SHORT_NAME_FRAGMENT != null)
                    content.m_SHORT_NAME_FRAGMENT.TrimExcess();

                scan.EventPath--;
                scan.SkipBlanks();
            }
            else
                scan.SkipBlanks();

            // $/GenerateFromXml
            return content;
        }

        // Constructor

        public INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS()
        {
        }
    }
}
