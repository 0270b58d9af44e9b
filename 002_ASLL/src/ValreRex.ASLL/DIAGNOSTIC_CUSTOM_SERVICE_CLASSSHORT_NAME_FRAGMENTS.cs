/*
 * Serializes and parses a wrapper element that holds a list of SHORT-NAME-FRAGMENT children. ToXml
 * writes the start tag and a line break, each non-null child through the child's own ToXml, then
 * the closing part for the tag. dtj reads child elements until one does not match the expected
 * start. It delegates each child's body to SHORT_NAME_FRAGMENT.aef and then checks the child's
 * closing tag itself. The list stays null when there are no children, so an empty element
 * round-trips to a null list.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
        /// <summary>
        /// Appends CR LF after the element so that following output starts on a new line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            dti(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void dti(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is reserved up front. Each child reserves its own space when it
            // writes itself.
            int nRequired = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(nRequired));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var e in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list of only nulls writes the same element as
                    // an empty list.
                    if (e != null)
                    {
                        e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// The scanner is disposed by the using block even when dtj throws.
        /// </summary>
        public static DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (var s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return dtj(s, out _);
            }
        }
        internal static unsafe DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS dtj(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS p = new DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS();
            // A start tag that ends with a single character is consumed here and leaves
            // bScanEndTag true. Otherwise the scanner reports whether a body follows; if it does
            // not, no children are read.
            bScanEndTag = true;
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag == true)
            {
                // The child name is stored in the scanner's name array at a new, higher index.
                // That index is lowered again after the loop, so the two steps must stay paired.
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    // The loop leaves at the first character sequence that is not the expected
                    // 20-character child start, or when the scanner's follow-up check at that
                    // width fails. Any other content therefore ends the list.
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) != 60 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1))) != 83 || (
                        (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)))) - 23081287397408851 |
                        (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 5u) << 1)))) - 18296208496590932 |
                        (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 9u) << 1)))) - 19703441647796301 |
                        (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 13u) << 1)))) - 21673878153658450 |
                        (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 17u) << 1)))) - 5111877 |
                        (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 19u) << 1)))) - 84) != 0 || s.__nc8d19c0233e2ff22d8e08c18(20) == false)
                    {
                        break;
                    }
                    else
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 20;
                        {
                            // The list is created lazily, so an element without children keeps
                            // m_SHORT_NAME_FRAGMENT null.
                            if (p.m_SHORT_NAME_FRAGMENT == null)
                            {
                                p.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            }
                            p.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out var sa));
                            // sa is true when the child's body was read. In that case this method
                            // must still verify and consume the 21-character closing sequence
                            // itself.
                            if (sa == true)
                            {
                                s.__n25847212264bcb4a2fbc2383(22);
                                // A mismatch passes the expected child name to the scanner's error
                                // path before the position is advanced.
                                if (
                                    ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453) << 1))) - 3080252u |
                                    (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)))) - 23081287397408851 |
                                    (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 6u) << 1)))) - 18296208496590932 |
                                    (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 10u) << 1)))) - 19703441647796301 |
                                    (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 14u) << 1)))) - 21673878153658450 |
                                    (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 18u) << 1)))) - 5111877 |
                                    (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(((s.__nfbf985a0b409cfd823ca7453 + 20u) << 1)))) - 84) != 0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                                }
                                s.__nfbf985a0b409cfd823ca7453 += 21;
                                // The closing sequence ends either with the single character
                                // consumed here or through the scanner's own handling.
                                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 << 1)) == 62)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 1;
                                }
                                else
                                {
                                    s.__nf4a8642634f5dd9ed1159f35();
                                }
                            }
                        }
                    }
                }
                if (p.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Trims the list to its final count once parsing has finished, releasing spare
                    // capacity.
                    p.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return p;
        }
    }
}
