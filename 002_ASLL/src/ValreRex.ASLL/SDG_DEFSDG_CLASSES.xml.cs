/*
 * Serializes an SDG_DEFSDG_CLASSES object to XML text and parses one back from a string. ToXml
 * writes the opening tag, each non-null SDG_CLASS child, then the closing call. FromXml wraps the
 * string in a scanner and hands it to kte. kte reads consecutive SDG-CLASS children, delegating
 * each one's body to SDG_CLASS.ksy, and checks each child's closing tag itself. The list of
 * children stays null when none are found, and both directions accept that.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_DEFSDG_CLASSES_xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SDG_DEFSDG_CLASSES
    {
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.ktd(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void ktd(XmlStreamWriter sbXml, string sTag)
        {
            // The count is the tag length plus 5, so "SDG-CLASSES" (11 characters) gives 16.
            int num = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)num);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list writes only the opening tag and the closing call, with no children
            // between them.
            if (this.m_SDG_CLASS != null)
            {
                foreach (SDG_CLASS item in this.m_SDG_CLASS)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SDG-CLASS", "SDG-CLASS");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static SDG_DEFSDG_CLASSES FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner once kte returns; the end-tag flag is
            // discarded.
            using (__n6045912dfca806d1449910ff __n6045912dfca806d1449910ff5 = new __n6045912dfca806d1449910ff(sXml, "SDG-CLASSES", false))
            {
                return kte(__n6045912dfca806d1449910ff5, out bool _);
            }
        }
        /// <summary>
        /// Returns false at the first differing character; an empty text always matches.
        /// </summary>
        private static unsafe bool MatchesAt(char* buffer, uint index, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (buffer[index + i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
        internal static unsafe SDG_DEFSDG_CLASSES kte(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            SDG_DEFSDG_CLASSES result = new SDG_DEFSDG_CLASSES();
            SDG_DEFSDG_CLASSES sDG_DEFSDG_CLASSES = result;
            // Stays true unless the character at the current position differs from code 62, in
            // which case the scanner call decides it.
            bScanEndTag = true;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // This increment is paired with the decrement after the loop. The slot it selects
                // holds "SDG-CLASS" while the children are read.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SDG-CLASS";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(11u);
                    // The single 'S' test rejects most non-matching tags before the full
                    // comparison. The comparison starts at position+1 to skip '<'.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != '<' || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 'S' || !MatchesAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 1, "SDG-CLASS") || !s.__nc8d19c0233e2ff22d8e08c18(10u))
                    {
                        break;
                    }
                    // 10 is the length of "<SDG-CLASS": 1 for '<' plus 9 for the name.
                    s.__nfbf985a0b409cfd823ca7453 += 10u;
                    // Created lazily, so a parent without children keeps a null list.
                    if (sDG_DEFSDG_CLASSES.m_SDG_CLASS == null)
                    {
                        sDG_DEFSDG_CLASSES.m_SDG_CLASS = new System.Collections.Generic.List<SDG_CLASS>();
                    }
                    sDG_DEFSDG_CLASSES.m_SDG_CLASS.Add(ValreRex.ASLL.SDG_CLASS.ksy(s, out bool bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        s.__n25847212264bcb4a2fbc2383(12u);
                        // Checks for "</SDG-CLASS", comparing the name from position+2.
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != '<' || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != '/' || !MatchesAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453 + 2, "SDG-CLASS"))
                        {
                            s.__ne0e72642323c3b9944a1ee93("SDG-CLASS");
                        }
                        // 11 is the length of "</SDG-CLASS": 2 for "</" plus 9 for the name.
                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if (sDG_DEFSDG_CLASSES.m_SDG_CLASS != null)
                {
                    // Shrinks the list's capacity to its final count after the last child is
                    // added.
                    sDG_DEFSDG_CLASSES.m_SDG_CLASS.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return sDG_DEFSDG_CLASSES;
        }
    }
}
