/*
 * Serializes and parses the SHORT-NAME-FRAGMENTS wrapper of a METHOD-MAPPING, which holds a list
 * of SHORT-NAME-FRAGMENT elements and has no attributes of its own. ToXml goes through ina, which
 * writes the open tag, each non-null item through the item's own ToXml, and the closing tag.
 * FromXml wraps inb, which reads consecutive SHORT-NAME-FRAGMENT children through
 * SHORT_NAME_FRAGMENT.aef until the next element has a different name, matching each child's
 * closing tag itself.
 */
using ValreRex.Xml.Dialects.File_METHOD_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Dynamic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{  /// <summary>
   /// METHOD-MAPPING/SHORT-NAME-FRAGMENTS data type class.
   /// </summary>
    public partial class METHOD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// The list stays null until parsing finds a first fragment. A null list and an empty list
        /// write the same output, and both read back as null.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {

            d.h.oop.__n27e57941036901c1dd22e0d4();
            ina(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void ina(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The size estimate covers only the tags, 5 plus the tag length, and does not count
            // the items. For SHORT-NAME-FRAGMENTS (20 characters) it is 25.
            int tcSize = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)tcSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            { 
                foreach (SHORT_NAME_FRAGMENT shortNameFragment in m_SHORT_NAME_FRAGMENT)
                { 
                    // Null entries are skipped on write, so they are lost in a write/read round
                    // trip, while the order of the list is kept.
                    if (shortNameFragment != null)
                    { shortNameFragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is created with SHORT-NAME-FRAGMENTS as its root name and is disposed when
        /// inb returns or throws.
        /// </summary>
        public static METHOD_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {

            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            { bool bScanEndTag; return inb(s, out bScanEndTag); }
        }
        /// <summary>
        /// Unlike META_DATA_ITEM_SET.imz, this has no attribute loop. A '&gt;' at the position is
        /// consumed directly; otherwise __nb20b79d72fb45f4d02c9b038 supplies bScanEndTag.
        /// </summary>
        internal static unsafe METHOD_MAPPINGSHORT_NAME_FRAGMENTS inb(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        { 
                METHOD_MAPPINGSHORT_NAME_FRAGMENTS _this = new METHOD_MAPPINGSHORT_NAME_FRAGMENTS();
                bScanEndTag = true;
                if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) == '>')
                { s.__nfbf985a0b409cfd823ca7453++; }
                else
                { bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); }
                if (bScanEndTag)
                {
                    // The depth is raised once, and SHORT-NAME-FRAGMENT stays in the new slot for
                    // the whole loop because every child has the same name.
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                    while (true)
                    {
                        s.__n5e747b5623309ecb8547ce49();
                        // 21 covers '<', the 19-character name and one more. The test rejects on
                        // 'S', then makes 64-bit reads at offsets 1, 5, 9 and 13, a 32-bit read at
                        // 17, a check for 'T' at 19, and __nc8d19c0233e2ff22d8e08c18(20). The
                        // first element that fails ends the loop without moving the position.
                        s.__n25847212264bcb4a2fbc2383(21);
                        if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) != '<' || *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) << 1]) != 'S' || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) << 1]) - ('S' + ('H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) != 0
                         || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 5) << 1]) - ('T' + ('-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) != 0
                         || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 9) << 1]) - ('M' + ('E' << 16) + ((long)'-' << 32) + ((long)'F' << 48)) != 0
                         || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 13) << 1]) - ('R' + ('A' << 16) + ((long)'G' << 32) + ((long)'M' << 48)) != 0
                         || *(uint*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 17) << 1]) - ('E' + ((uint)'N' << 16)) != 0 || *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 19) << 1]) - 'T' != 0
                         || s.__nc8d19c0233e2ff22d8e08c18(20) == false)
                        { break; }
                        s.__nfbf985a0b409cfd823ca7453 += 20;
                        // The list is created on the first match only, so a wrapper with no
                        // fragments yields null.
                        if (_this.m_SHORT_NAME_FRAGMENT == null)
                        { _this.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                        _this.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bScanChild0));
                        // 22 covers '</', the 19 name characters and one more. A mismatch calls
                        // __ne0e72642323c3b9944a1ee93, and the position then moves 21 past
                        // '</SHORT-NAME-FRAGMENT'.
                        if (bScanChild0)
                        {
                            s.__n25847212264bcb4a2fbc2383(22);
                            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) - ('<' + ((uint)'/' << 16)) != 0
                             || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 2) << 1]) - ('S' + ('H' << 16) + ((long)'O' << 32) + ((long)'R' << 48)) != 0
                             || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 6) << 1]) - ('T' + ('-' << 16) + ((long)'N' << 32) + ((long)'A' << 48)) != 0
                             || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 10) << 1]) - ('M' + ('E' << 16) + ((long)'-' << 32) + ((long)'F' << 48)) != 0
                             || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 14) << 1]) - ('R' + ('A' << 16) + ((long)'G' << 32) + ((long)'M' << 48)) != 0
                             || *(uint*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 18) << 1]) - ('E' + ((uint)'N' << 16)) != 0
                             || *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 20) << 1]) - 'T' != 0)
                            { s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT"); }
                            s.__nfbf985a0b409cfd823ca7453 += 21;
                            if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) == '>')
                            { s.__nfbf985a0b409cfd823ca7453++; }
                            else
                            { s.__nf4a8642634f5dd9ed1159f35(); }
                        }
                    }
                    // Drops the spare capacity left by the list's growth during Add.
                    if (_this.m_SHORT_NAME_FRAGMENT != null)
                    { _this.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                    // Restores the depth. A self-closing wrapper skips this block and returns an
                    // object with a null list.
                    s.__n422bc3492ff34cb974613531--;
                    s.__n5e747b5623309ecb8547ce49();
                }
                else
                { s.__n5e747b5623309ecb8547ce49(); }
                return _this;
        }
    }

}
