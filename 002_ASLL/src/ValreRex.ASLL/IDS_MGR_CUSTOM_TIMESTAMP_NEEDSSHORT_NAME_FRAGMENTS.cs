/*
 * Serializes and parses an XML element that holds a sequence of SHORT-NAME-FRAGMENT children, kept
 * as a list of SHORT_NAME_FRAGMENT objects. ToXml adds a line break after the work done by
 * ToXmlWithPath, which writes the start tag, each non-null list item and the end tag.
 * FromXml(string) wraps the text in a scanner and hands it to the pointer-based FromXml. That
 * overload reads the start tag, then loops, recognizing each child start tag by comparing raw
 * UTF-16 code units and delegating the child to SHORT_NAME_FRAGMENT.FromXml. It raises the
 * scanner's depth and path entry before the loop and restores the depth afterwards.
 */
using TextRefReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
    public partial class IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS
    {
        //
        // ELEMENTS
        //
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }


        //
        // ToXml
        //
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlWithPath(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        //
        // ToXmlWithPath
        //
        internal void ToXmlWithPath(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the '<', '>' and CRLF written next, with one character to spare;
            // for the tag "SHORT-NAME-FRAGMENTS" (20 characters) this is 25.
            uint nCapacity = 5 + (uint)(sTag.Length);
            sbXml.EnsureAdditionalCapacity(nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append("\r\n");
            // A null list still produces an empty element, and null entries inside the list are
            // skipped rather than written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(var i in m_SHORT_NAME_FRAGMENT)
                {
                    if (i != null)
                    {
                        i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        //
        // FromXml
        //
        public static IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is given the expected root element name and is disposed as soon as
            // parsing returns.
            using (TextRefReader __s = new TextRefReader(sXml, "SHORT-NAME-FRAGMENTS", false))
	        {

                bool __bScanEndTag;
                return FromXml(__s, out __bScanEndTag);
	        }
        }
        //
        // FromXml
        //
        internal unsafe static IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS FromXml(TextRefReader __s, out bool __bScanEndTag)
        {
            // ---
            // Declarations
            // ---

            // Element Value
            IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS __ret = new IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS();


            // ---
            // "SHORT-NAME-FRAGMENTS" start tag
            // ---
            __bScanEndTag = true;

            // A '>' right at the current position means the start tag has no attributes, so it is
            // skipped in one step. Otherwise the general scan decides whether child content and an
            // end tag follow. This method leaves its own end tag for the caller, which receives
            // that flag.
            if (*((ushort*)(__s.__pptr + (__s.__posptr << 1))) == 62)
            {
                // really fast case
                __s.__posptr += 1;
            }
            else
            {
                // Usual tag scan mechanism for start tag
                __bScanEndTag = __s.xpath_ScanStartTag_WithOutAttribute();
            }

            // ---
            // When there are child nodes
            // ---
            if (__bScanEndTag)
            {

                // Add current tag to path.
                __s.__nddepth += 1;
                // Records the child element name at the new depth; the depth is taken back down
                // after the loop.
                __s.__xpath[__s.__nddepth] = "SHORT-NAME-FRAGMENT";

                // Scan element by element
                while (true)
                {
                    //
                    // Element: SHORT_NAME_FRAGMENT
                    // 
                    __s.xpath_SkipChars();
                    // Ensures 21 characters are readable: '<', the 19-character name and the
                    // character after it.
                    __s.xpath_CheckBuffer(21);
                    // Each subtraction is zero only when that block of code units matches, so
                    // OR-ing them gives zero only for an exact name match; the call with 20 then
                    // checks the position just past '<' and the name.
                    if (*((ushort*)(__s.__pptr + (__s.__posptr << 1))) == '<'
                        && *((ushort*)(__s.__pptr + ((__s.__posptr + 1) << 1))) == 'S'
                        && ((*((ulong*)(__s.__pptr + ((__s.__posptr + 1) << 1))) - 0x0052004F00480053)                   // SHOR
                           | (*((ulong*)(__s.__pptr + ((__s.__posptr + 5) << 1))) - 0x0041004E002D0054)                  // T-NA
                           | (*((ulong*)(__s.__pptr + ((__s.__posptr + 9) << 1))) - 0x0046002D0045004D)                  // ME-F
                           | (*((ulong*)(__s.__pptr + ((__s.__posptr + 13) << 1))) - 0x004D004700410052)                 // RAGM
                           | (*((uint*)(__s.__pptr + ((__s.__posptr + 17) << 1))) - 5111877u)                            // EN
                           | (*((ushort*)(__s.__pptr + ((__s.__posptr + 19) << 1))) - 84u)                               // T
                        ) == 0

                        && __s.xpath_CheckTagNameEnd(20))
                    {
                        // Leaves the position after the name, where the child parser expects
                        // attributes or '>'.
                        __s.__posptr += 20;

                        // The list is created only when a first child is found, so an element with
                        // no children keeps it null, which ToXml writes back as an empty element.
                        if (__ret.m_SHORT_NAME_FRAGMENT == null)
                        {
                            __ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool __bScanEndTag_temp;
                        __ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(__s, out __bScanEndTag_temp));
                        // Set when the child still has an end tag for this method to consume.
                        if (__bScanEndTag_temp)
                        {

                            __s.xpath_CheckBuffer(22);
                            // Fast comparison of "</" plus the 19-character name, checked against
                            // the 22 characters ensured above; on a mismatch the general end-tag
                            // scan is used with the expected name.
                            if (((*((uint*)(__s.__pptr + (__s.__posptr << 1))) - 3080252u)                 // </
                                | (*((ulong*)(__s.__pptr + ((__s.__posptr + 2) << 1))) - 0x0052004F00480053)  // SHOR
                                | (*((ulong*)(__s.__pptr + ((__s.__posptr + 6) << 1))) - 0x0041004E002D0054)   // T-NA
                                | (*((ulong*)(__s.__pptr + ((__s.__posptr + 10) << 1))) - 0x0046002D0045004D)  // ME-F
                                | (*((ulong*)(__s.__pptr + ((__s.__posptr + 14) << 1))) - 0x004D004700410052)  // RAGM
                                | (*((uint*)(__s.__pptr + ((__s.__posptr + 18) << 1))) - 5111877u)     // EN
                                | (*((ushort*)(__s.__pptr + ((__s.__posptr + 20) << 1))) - 84u)           // T
                            ) != 0)
                            {
                                __s.xpath_ScanEndTag("SHORT-NAME-FRAGMENT");
                            }
                            __s.__posptr += 21;


                            // >
                            if (*((ushort*)(__s.__pptr + (__s.__posptr << 1))) == '>')
                            {
                                __s.__posptr += 1;
                            }
                            else
                            {
                                __s.xpath_ScanEndTag_RemainingPart();
                            }

                        }
                    }                    
                    else
                    {
                        // Any other content ends the loop without being consumed, so the caller
                        // sees it next.
                        break;
                    }

                }


                // Done with loop
                if(__ret.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count once no more children can be added.
                    __ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Restores the depth raised before the loop, so the path matches the caller's
                // level again.
                __s.__nddepth -= 1;


                // ---
                // "SHORT-NAME-FRAGMENTS" end tag
                // ---
                __s.xpath_SkipChars();
            }
            else
            {
                // Skip space chars shortly
                __s.xpath_SkipChars();
            }

            return __ret;
        }
    }
}
