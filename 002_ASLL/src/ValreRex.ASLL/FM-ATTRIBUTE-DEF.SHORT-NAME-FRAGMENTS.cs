/*
 * Wraps a list of SHORT_NAME_FRAGMENT items under a container tag and converts it to and from XML
 * text. ToSequence writes the container's open tag and a line break, then each non-null fragment
 * through its own ToXml, then the closing tag. FromScan reads fragments one after another until
 * the next element is not a SHORT-NAME-FRAGMENT. It checks each fragment's closing tag itself and
 * leaves the container's closing tag for its caller.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_ATTRIBUTE_DEF_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Xml.Schema;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <remarks/>
    public partial class FM_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS
    {

        /// <remarks/>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <remarks/>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// require() runs before any output; the CRLF follows the container's closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToSequence(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToSequence(XmlStreamWriter sbXml, string sTag)
        {
            // Only the tag is counted here; each fragment is written by its own ToXml call.
            int capacity =
                5 + sTag.Length
                ;
            sbXml.EnsureCapacity((uint)capacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            // A null list and null entries both write nothing, so an empty container still gets
            // its open and close tags.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var i in m_SHORT_NAME_FRAGMENT)
                {
                    if (i != null) i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        public static FM_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS FromXml(
            string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is opened with SHORT-NAME-FRAGMENTS as the expected root and disposed on
            // return; the end flag is dropped.
            using (var scan = new Scan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromScan(scan, out var _);
            }
        }

        internal static unsafe FM_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS FromScan(
            Scan s,
            out bool bScanEndTag)
        {
            var refObj = new FM_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS();
            // The container has no attributes. At '>' its content follows; otherwise
            // ScanContainerEndTag decides, and when it returns false no fragments are read.
            bScanEndTag = true;
            if ((int)(*(ushort*)(s.m_Ptr + s.m_Scankt)) == 62 /*>*/)
                s.m_Scankt += 1;
            else
                bScanEndTag = s.ScanContainerEndTag();
            if (bScanEndTag)
            {
                // SHORT-NAME-FRAGMENT is pushed on m_CallSite once for the whole loop and popped
                // after it ends.
                s.m_CallSiteNesting += 1;
                s.m_CallSite[s.m_CallSiteNesting] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.AssertSkipWS();
                    // 21 characters cover "<SHORT-NAME-FRAGMENT" (20) plus the character
                    // CheckTagEnd(20) reads to rule out a longer name with the same prefix; any
                    // other element or a closing tag ends the list.
                    s.AssertEnough(21);

                    //<SHORT-NAME-FRAGMENT
                    if ((*(ushort*)(s.m_Ptr + s.m_Scankt) != 60 /*<*/) ||
                        (*(ushort*)(s.m_Ptr + s.m_Scankt + 1) != 83 /*S*/) ||
                            (((*(long*)(s.m_Ptr + s.m_Scankt + 1) - 23081287397408851L /*SHOR*/) |
                            (*(long*)(s.m_Ptr + s.m_Scankt + 5) - 18296208496590932L /*T-NA*/) |
                            (*(long*)(s.m_Ptr + s.m_Scankt + 9) - 19703441647796301L /*ME-F*/) |
                            (*(long*)(s.m_Ptr + s.m_Scankt + 13) - 21673878153658450L /*RAGM*/) |
                            (*(uint*)(s.m_Ptr + s.m_Scankt + 17) - 5111877u /*EN*/) |
                            (uint)(*(ushort*)(s.m_Ptr + s.m_Scankt + 19) - 84 /*T*/)) != 0L) ||
                            !s.CheckTagEnd(20))
                        break;

                    // The cursor moves past the 20-character open name, so the fragment parser
                    // starts at its attributes.
                    s.m_Scankt += 20;
                    // The list is created on the first fragment only, so a container with none
                    // leaves it null rather than empty.
                    if (refObj.m_SHORT_NAME_FRAGMENT == null) refObj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    refObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromScan(s, out var scanEnd));
                    if (scanEnd)
                    {
                        // 22 characters cover "</SHORT-NAME-FRAGMENT" (21) plus the '>' tested
                        // next; a mismatch goes to Except1.
                        s.AssertEnough(22);
                        if (((*(uint*)(s.m_Ptr + s.m_Scankt) - 3080252u /*</*/) |
                            (*(long*)(s.m_Ptr + s.m_Scankt + 2) - 23081287397408851L /*SHOR*/) |
                            (*(long*)(s.m_Ptr + s.m_Scankt + 6) - 18296208496590932L /*T-NA*/) |
                            (*(long*)(s.m_Ptr + s.m_Scankt + 10) - 19703441647796301L /*ME-F*/) |
                            (*(long*)(s.m_Ptr + s.m_Scankt + 14) - 21673878153658450L /*RAGM*/) |
                            (*(uint*)(s.m_Ptr + s.m_Scankt + 18) - 5111877u /*EN*/) |
                            (uint)(*(ushort*)(s.m_Ptr + s.m_Scankt + 20) - 84 /*T*/)) != 0L) s.Except1("SHORT-NAME-FRAGMENT");
                        s.m_Scankt += 21;
                        // A closing tag that ends right at '>' is stepped over; otherwise
                        // Container_DesignatorScanEnd handles what follows the name.
                        if ((int)(*(ushort*)(s.m_Ptr + s.m_Scankt)) == 62 /*>*/)
                            s.m_Scankt += 1;
                        else
                            s.Container_DesignatorScanEnd();
                    }
                }
                // Spare list capacity is released once every fragment has been added.
                if (refObj.m_SHORT_NAME_FRAGMENT != null) refObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.m_CallSiteNesting -= 1;
                s.AssertSkipWS();
            }
            else s.AssertSkipWS();
            return refObj;
        }
    }
}
