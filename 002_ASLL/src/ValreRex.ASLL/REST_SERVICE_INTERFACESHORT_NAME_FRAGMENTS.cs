/*
 * Reads and writes an XML element that holds a sequence of SHORT-NAME-FRAGMENT children, kept in
 * order in the SHORT_NAME_FRAGMENT list. ToXml wraps WriteXmlContent and adds a trailing line
 * break. WriteXmlContent writes the open tag, then each non-null fragment through its own ToXml,
 * then passes the tag to the writer's closing call. FromXml builds a scanner over a string and
 * calls ParseXml. ParseXml reads consecutive SHORT-NAME-FRAGMENT elements until the next position
 * holds something else, and closes each child's end tag inline.
 */
using ValreRex.Xml.Dialects.File_REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Created on the first parsed fragment, so an element with no fragments leaves this null.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT>? m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT>? SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlContent(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The tag length plus 5; for the 20-character SHORT-NAME-FRAGMENTS that is 25.
            int n = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)n);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT!=null)
            {
                foreach (var subtype in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they write nothing.
                    if (subtype!=null)
                    {
                        subtype.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS? FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner after parsing, and the out flag is discarded.
            using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool b;
                return ParseXml(s, out b);
            }
        }

        /// <summary>
        /// Compares text with 16-bit units read from s.__nc02178d24f5ed778c06f45b1 at the scanner
        /// index plus offset. Each step is 2 bytes, and the compare stops at the first mismatch.
        /// </summary>
        private static unsafe bool IsTextAt(global::Native.XmlStreamScanner s, uint offset, string text)
        {
            ushort* p = (ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Starts just past the opening tag name. It returns with no fragments, and bScanEndTag
        /// false, when the tag did not go on with '&gt;' and s.__nb20b79d72fb45f4d02c9b038 returned
        /// false.
        /// </summary>
        internal static unsafe REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS result = new REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (IsTextAt(s, 0u, ">"))
            {
                s.__nfbf985a0b409cfd823ca7453 ++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (!bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                return result;
            }
            // The child name is stored once for the whole loop, and the counter is decremented
            // only after the loop, which keeps the increment and decrement paired.
            s.__n422bc3492ff34cb974613531 ++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(21);
                // The loop ends, without an error, as soon as the 20 characters of
                // "<SHORT-NAME-FRAGMENT" do not match or s.__nc8d19c0233e2ff22d8e08c18 returns
                // false for 20. Zero fragments is therefore accepted.
                if (!IsTextAt(s, 0u, "<SHORT-NAME-FRAGMENT") || !s.__nc8d19c0233e2ff22d8e08c18(20u))
                {
                    break;
                }
                s.__nfbf985a0b409cfd823ca7453 += 20u;
                if (result.m_SHORT_NAME_FRAGMENT==null)
                {
                    result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                }
                bool bChildSubtypeScanEndTag;
                result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml(s, out bChildSubtypeScanEndTag));
                if (bChildSubtypeScanEndTag)
                {
                    // Checks the 21 characters of "</SHORT-NAME-FRAGMENT" after passing 22,
                    // advances by 21, and then expects '>'. A mismatch in either step goes to the
                    // scanner's error-handling calls instead of advancing.
                    s.__n25847212264bcb4a2fbc2383(22);
                    if (!IsTextAt(s, 0u, "</SHORT-NAME-FRAGMENT"))
                    {
                        s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    if (IsTextAt(s, 0u, ">"))
                    {
                        s.__nfbf985a0b409cfd823ca7453 ++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            if (result.m_SHORT_NAME_FRAGMENT!=null)
            {
                // Shrinks the capacity to the number of fragments read.
                result.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            s.__n422bc3492ff34cb974613531 --;
            s.__n5e747b5623309ecb8547ce49();
            return result;

        }

    }
}
