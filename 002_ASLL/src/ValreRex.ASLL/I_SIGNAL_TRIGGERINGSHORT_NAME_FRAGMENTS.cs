/*
 * Writes a container element that holds a list of SHORT_NAME_FRAGMENT children, and parses it
 * back. hlr writes the start tag on its own line, each non-null child through its own ToXml, then
 * the end tag. hls reads "<SHORT-NAME-FRAGMENT" children one after another, using
 * SHORT_NAME_FRAGMENT.aef for each, and checks each child's end tag when one was scanned. FromXml
 * wraps a string in a scanner and calls hls.
 */
using ValreRex.Xml.Dialects.File_I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when the parsed container has no child; hls creates the list only on the
        /// first child.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.hlr(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void hlr(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is counted here, e.g. the tag "SHORT-NAME-FRAGMENTS" of 20
            // characters gives 5+20 = 25; children account for their own output.
            int SizeOf_Element = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383(((UInt32)(SizeOf_Element)));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list writes an empty container, and null entries in the list are skipped
            // instead of being written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT iter in m_SHORT_NAME_FRAGMENT)
                {
                    if (iter != null)
                        iter.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is disposed by the using block after hls returns; the bScanEndTag result is
        /// dropped.
        /// </summary>
        public static I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner parser_instance = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS.hls(parser_instance, out bScanEndTag);
            }
        }

        internal static unsafe I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS hls(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS @this = new I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS();
            // At '>' the position steps past it; otherwise __nb20b79d72fb45f4d02c9b038 decides
            // whether child content follows.
            bScanEndTag = true;
            if (((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453] != '>')
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            else
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            if (bScanEndTag)
            {
                // The index is raised and the child tag name stored at that slot for the duration
                // of the loop; the decrement after the loop restores it, so the two must stay
                // paired.
                s.__n422bc3492ff34cb974613531 += 1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(((UInt32)(21)));
                    // The loop ends at the first position where __nc8d19c0233e2ff22d8e08c18(20)
                    // fails or the next 20 characters are not "<SHORT-NAME-FRAGMENT"; anything
                    // else ends the child list.
                    if (!(s.__nc8d19c0233e2ff22d8e08c18(((UInt32)(20))) && (((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453] == '<' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 1] == 'S' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 2] == 'H' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 3] == 'O' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 4] == 'R' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 5] == 'T' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 6] == '-' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 7] == 'N' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 8] == 'A' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 9] == 'M' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 10] == 'E' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 11] == '-' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 12] == 'F' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 13] == 'R' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 14] == 'A' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 15] == 'G' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 16] == 'M' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 17] == 'E' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 18] == 'N' && ((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 19] == 'T'))) break;
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    if (@this.m_SHORT_NAME_FRAGMENT == null)
                    {
                        @this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    // aef parses one child from just after its tag name, and TmpScanEnd reports
                    // whether the child has a separate end tag to consume.
                    bool TmpScanEnd; @this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out TmpScanEnd));
                    if (TmpScanEnd)
                    {
                        s.__n25847212264bcb4a2fbc2383(((UInt32)(22)));
                        // When the 21 characters at the position fail the comparison, ending with
                        // 'T', __ne0e72642323c3b9944a1ee93 is called with the child's name; then
                        // the position moves past those 21 characters.
                        if ((*((UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453)) != ((UInt32)(3080252))) || (*((UInt64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453 + 2)) != ((UInt64)(23081287397408851))) || (*((UInt64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453 + 6)) != ((UInt64)(18296208496590932))) || (*((UInt64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453 + 10)) != ((UInt64)(19703441647796301))) || (*((UInt64*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453 + 14)) != ((UInt64)(21673878153658450))) || (*((UInt32*)(((char*)(s.__nc02178d24f5ed778c06f45b1)) + s.__nfbf985a0b409cfd823ca7453 + 18)) != ((UInt32)(5111877))) || (((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453 + 20] != 'T'))
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        // At '>' the position steps past it; any other character goes to
                        // __nf4a8642634f5dd9ed1159f35.
                        if (((char*)(s.__nc02178d24f5ed778c06f45b1))[s.__nfbf985a0b409cfd823ca7453] != '>')
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                        else
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                    }
                }
                // Frees unused list capacity once all children are read; skipped when no child
                // created the list.
                if (@this.m_SHORT_NAME_FRAGMENT != null)
                    @this.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.__n422bc3492ff34cb974613531 -= 1;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return @this;
        }
    }
}
