/*
 * Converts an XML element that holds a list of SHORT-NAME-FRAGMENT children to and from the
 * SHORT_NAME_FRAGMENT list. ToXml writes the start tag, then each non-null item through its own
 * ToXml, then the end tag. FromXml wraps the string in an XmlStreamScanner and hands it to
 * ParseXml. ParseXml reads past the start tag and loops while the next element is a
 * SHORT-NAME-FRAGMENT, passing each one to SHORT_NAME_FRAGMENT.ParseXml and checking its end tag.
 * For the length of that loop it raises the scanner's depth counter and stores the child tag name
 * at that slot, then lowers the counter afterwards.
 */
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    ///<summary>#??# SHORT-NAME-FRAGMENT     SEQUENCE (SIZE(1..MAX)) OF SHORT-NAME-FRAGMENT-CONTENT-P,</summary>
    public partial class BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned; writing treats null the same
        /// as an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlContent(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int a = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)a);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // Null entries are skipped without error, so a list of [null, x] writes one child
            // element.
            if (m_SHORT_NAME_FRAGMENT != null) { foreach (var item in m_SHORT_NAME_FRAGMENT) { if (item != null) { item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); } } }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner a = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool __;
                return ParseXml(a, out __);
            }
        }

        /// <summary>
        /// The out flag tells the caller whether a body was scanned; a caller treats it as this
        /// method treats bMem, expecting the matching end tag only when it is true.
        /// </summary>
        internal static unsafe BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS a = new BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // A '>' here means the start tag ends now and the body follows; otherwise the scanner
            // call decides whether there is a body to read.
            if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // Raises the depth counter and records the expected child name at the new level;
                // the counter is lowered again after the loop, so the calls must stay paired.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    // The loop stops at the first position that is not '<' followed by the child
                    // tag. The tag text is compared in 8-, 4- and 2-byte chunks against fixed
                    // values, and the last call checks the character at offset 20 ('<' plus the
                    // 19-character name).
                    if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] != '<' || ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] != 'S'
                    || (
                        *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23081287397408851
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 18296208496590932
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 19703441647796301
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 21673878153658450
                        | *((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 5111877
                        | (uint)*((char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 19) * 2))) - 84) != 0
                    || !s.__nc8d19c0233e2ff22d8e08c18(20))
                    {
                        break;
                    }
                    // Skips '<' and the name, so a position of 100 becomes 120 and the child
                    // parser starts at the end of the tag name.
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    // The list is created lazily, so input with no children leaves it null.
                    a.m_SHORT_NAME_FRAGMENT = a.m_SHORT_NAME_FRAGMENT ?? new List<SHORT_NAME_FRAGMENT>();
                    bool bMem;
                    a.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml(s, out bMem));
                    // A child that had a body must be followed here by its own end tag.
                    if (bMem)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        if ((
                        *((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23081287397408851
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 18296208496590932
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 19703441647796301
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 21673878153658450
                        | *((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 5111877
                        | (uint)*((char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 20) * 2))) - 84) != 0)
                        {
                            // Reports an end tag that does not match, giving the expected name.
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        // Skips "</" plus the 19-character name, which is 21 characters in all.
                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if (a.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Frees spare capacity left over from the repeated Add calls.
                    a.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;

                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return a;
        }
    }
}
