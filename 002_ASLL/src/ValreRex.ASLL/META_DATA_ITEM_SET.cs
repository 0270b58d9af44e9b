/*
 * Serializes and parses a META-DATA-ITEM-SET element that has optional S and T attributes and two
 * optional children, DATA-ELEMENT-REFS and then META-DATA-ITEMS. ToXml wraps the internal writer,
 * which emits the start tag and attributes, passes each non-null child to that child's own ToXml,
 * and closes the tag. FromXml opens a scanner on the string and hands it to imz. imz reads the
 * attributes, then the children in a fixed order, letting the child types' scanners read each
 * child's body while it matches each child's closing tag itself. The scanner's position, buffer
 * and depth slots are shared state that every step advances in place.
 */
using ValreRex.Xml.Dialects.File_META_DATA_ITEM_SET;
using System.Dynamic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{  /// <summary>
   /// META-DATA-ITEM-SET Class.
   /// </summary>
    public class META_DATA_ITEM_SET : ARObjectBase
    {
        /// <summary>
        /// Both children are optional: a null field is skipped on write, and it stays null after
        /// parsing when its element is absent.
        /// </summary>
        protected META_DATA_ITEM_SETDATA_ELEMENT_REFS m_DATA_ELEMENT_REFS;
        protected META_DATA_ITEM_SETMETA_DATA_ITEMS m_META_DATA_ITEMS;

        /// <summary>
        /// Get or set the META-DATA-ITEM-SET/DATA-ELEMENT-REFS element.
        /// </summary>
        public META_DATA_ITEM_SETDATA_ELEMENT_REFS DATA_ELEMENT_REFS { get => m_DATA_ELEMENT_REFS; set => m_DATA_ELEMENT_REFS = value; }
        /// <summary>
        /// Get or set the META-DATA-ITEM-SET/META-DATA-ITEMS element.
        /// </summary>
        public META_DATA_ITEM_SETMETA_DATA_ITEMS META_DATA_ITEMS { get => m_META_DATA_ITEMS; set => m_META_DATA_ITEMS = value; }

        /// <summary>
        /// Writes the element through __n2db1beb22c24b1d2b270bcc3, then appends a CR LF pair after
        /// it.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {

            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate handed to the writer before any output: 5 plus the tag length, 5 plus
            // 8 per character for each attribute, and a fixed 30 for the DATA-ELEMENT-REFS tags.
            // For sTag META-DATA-ITEM-SET (18 characters), S null and T "ab": 23 + 5 + 21 + 30 =
            // 79.
            int tcSize = 5 + sTag.Length;                        // tags
            tcSize += 5 + (m_S == null ? 0 : m_S.Length * 8);    // attribute: S
            tcSize += 5 + (m_T == null ? 0 : m_T.Length * 8);    // attribute: T
            tcSize += 18 /* <DATA-ELEMENT-REFS> */ + 12 /*</DATA-ELEMENT-REFS>*/
                   ;
            sbXml.__n25847212264bcb4a2fbc2383((uint)tcSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when the caller's expected type name differs from
            // META-DATA-ITEM-SET, so a plain element carries no type attribute.
            if (sType != "META-DATA-ITEM-SET")
            { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"META-DATA-ITEM-SET\""); }
            // S and T are base-class fields. Each is written only when non-null, and its value
            // goes through __n3a49d911419a67196df561c9 rather than the plain append used for the
            // quote marks.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag always ends with '>' and CR LF, even when both children are null, so
            // this writer never emits a self-closing form.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children are written in this fixed order, which imz relies on when reading them
            // back.
            if (m_DATA_ELEMENT_REFS != null)
            { m_DATA_ELEMENT_REFS.ToXml(sbXml, "DATA-ELEMENT-REFS"); }
            if (m_META_DATA_ITEMS != null)
            { m_META_DATA_ITEMS.ToXml(sbXml, "META-DATA-ITEMS"); }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is created with META-DATA-ITEM-SET as its root name and is disposed when imz
        /// returns or throws.
        /// </summary>
        public static META_DATA_ITEM_SET FromXml(string sXml)
        {

            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "META-DATA-ITEM-SET", false))
            { bool bScanEndTag; return imz(s, out bScanEndTag); }
        }
        /// <summary>
        /// Reads one element with the scanner positioned at its attributes. bScanEndTag tells the
        /// caller whether a closing tag still has to be matched: it is true after a '&gt;' start
        /// tag, and for '/&gt;' it is the result of __nfe493f531edc16447b242354. This file matches
        /// a child's closing tag only when that child reports true.
        /// </summary>
        internal static unsafe META_DATA_ITEM_SET imz(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        { 
                META_DATA_ITEM_SET _this = new META_DATA_ITEM_SET();
                bool bParsed_S = false;
                bool bParsed_T = false;
                // Each pass tests the two characters at the position against 'S=' and then 'T=' as
                // one packed 32-bit read, with the first character in the low half. The buffer is
                // indexed in bytes, so the character position is shifted left by one.
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(2);
                    // The scanner field holds the name of the attribute under test before each
                    // comparison, and it is cleared to null after the loop.
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) == 'S' + ((uint)'=' << 16))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        // A second S or a second T throws XmlScanException with AttributeDoubled.
                        // The flags are local, so the check applies per element.
                        if (bParsed_S)
                        { throw new XmlScanException(Xml.Helper.Error.AttributeDoubled, "S", s.__nc56c8504fd170a4b9af90909); }
                        _this.m_S = s.__n895a7a184db74916e849a5ff();
                        bParsed_S = true;
                        continue;
                    }
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) == 'T' + ((uint)'=' << 16))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bParsed_T)
                        { throw new XmlScanException(Xml.Helper.Error.AttributeDoubled, "T", s.__nc56c8504fd170a4b9af90909); }
                        _this.m_T = s.__n895a7a184db74916e849a5ff();
                        bParsed_T = true;
                        continue;
                    }
                    // The loop ends at '>' or '/>'. Anything else goes to
                    // __n81a45d805e05f83160c284ff before the next pass.
                    if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) == '>' || (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) == '/' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) << 1]) == '>'))
                    { break; }
                    s.__n81a45d805e05f83160c284ff();
                }
                s.__n24ab43d3dfc57203cd8291af = null;
                bScanEndTag = true;

                // A '>' is consumed here. Otherwise the position is at '/>', and
                // __nfe493f531edc16447b242354 decides whether children follow; when it returns
                // false, the object is returned with only its attributes set.
                if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) == '>')
                { s.__nfbf985a0b409cfd823ca7453++; }
                else
                { bScanEndTag = s.__nfe493f531edc16447b242354(); }
                if (bScanEndTag)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // The counter is raised and the slot at the new depth holds the child name
                    // being looked for.
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DATA-ELEMENT-REFS";
                    // 19 covers the 18 characters of '<DATA-ELEMENT-REFS' plus one more. After a
                    // quick reject on 'D', the name is compared four characters at a time by
                    // 64-bit reads at offsets 1, 5, 9 and 13, then 'S' at 17, then
                    // __nc8d19c0233e2ff22d8e08c18(18). On any failure the position is unchanged
                    // and the field stays null.
                    s.__n25847212264bcb4a2fbc2383(19);
                    if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) << 1]) == 'D' && *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) << 1]) - ('D' + ('A' << 16) + ((long)'T' << 32) + ((long)'A' << 48)) == 0
                     && *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 5) << 1]) - ('-' + ('E' << 16) + ((long)'L' << 32) + ((long)'E' << 48)) == 0
                     && *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 9) << 1]) - ('M' + ('E' << 16) + ((long)'N' << 32) + ((long)'T' << 48)) == 0
                     && *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 13) << 1]) - ('-' + ('R' << 16) + ((long)'E' << 32) + ((long)'F' << 48)) == 0
                     && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 17) << 1]) - 'S' == 0 && s.__nc8d19c0233e2ff22d8e08c18(18))
                    {
                        // Skips '<' and the 17-character name, leaving the child scanner at the
                        // child's attributes.
                        s.__nfbf985a0b409cfd823ca7453 += 18;
                        _this.m_DATA_ELEMENT_REFS = META_DATA_ITEM_SETDATA_ELEMENT_REFS.imw(s, out bool bScanChild0);
                        // Only a child that reports an open start tag has its closing tag matched
                        // here. 20 covers '</', the 17 name characters and one more; a mismatch
                        // calls __ne0e72642323c3b9944a1ee93 with the expected name.
                        if (bScanChild0)
                        {
                            s.__n25847212264bcb4a2fbc2383(20);
                            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) - ('<' + ((uint)'/' << 16)) != 0
                             || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 2) << 1]) - ('D' + ('A' << 16) + ((long)'T' << 32) + ((long)'A' << 48)) != 0
                             || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 6) << 1]) - ('-' + ('E' << 16) + ((long)'L' << 32) + ((long)'E' << 48)) != 0
                             || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 10) << 1]) - ('M' + ('E' << 16) + ((long)'N' << 32) + ((long)'T' << 48)) != 0
                             || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 14) << 1]) - ('-' + ('R' << 16) + ((long)'E' << 32) + ((long)'F' << 48)) != 0
                             || *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 18) << 1]) - 'S' != 0)
                            { s.__ne0e72642323c3b9944a1ee93("DATA-ELEMENT-REFS"); }
                            // Steps past '</DATA-ELEMENT-REFS' (19 characters). A '>' is then
                            // consumed directly, and anything else goes to
                            // __nf4a8642634f5dd9ed1159f35.
                            s.__nfbf985a0b409cfd823ca7453 += 19;
                            if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) == '>')
                            { s.__nfbf985a0b409cfd823ca7453++; }
                            else
                            { s.__nf4a8642634f5dd9ed1159f35(); }
                        }
                    }
                    // Lowers the depth, then raises it again for the second child, which
                    // overwrites the same slot.
                    s.__n422bc3492ff34cb974613531--;
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "META-DATA-ITEMS";
                    // META-DATA-ITEMS (15 characters) uses the same scheme: 17 covers '<', the
                    // name and one more, with 64-bit reads at offsets 1, 5 and 9, a 32-bit read at
                    // 13 and 'S' at 15. With no loop, each child is read at most once and only in
                    // this order, so if META-DATA-ITEMS comes first, a later DATA-ELEMENT-REFS is
                    // never read.
                    s.__n25847212264bcb4a2fbc2383(17);
                    if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) == '<' && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) << 1]) == 'M' && *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 1) << 1]) - ('M' + ('E' << 16) + ((long)'T' << 32) + ((long)'A' << 48)) == 0
                     && *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 5) << 1]) - ('-' + ('D' << 16) + ((long)'A' << 32) + ((long)'T' << 48)) == 0
                     && *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 9) << 1]) - ('A' + ('-' << 16) + ((long)'I' << 32) + ((long)'T' << 48)) == 0
                     && *(uint*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 13) << 1]) - ('E' + ((uint)'M' << 16)) == 0 && *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 15) << 1]) - 'S' == 0 && s.__nc8d19c0233e2ff22d8e08c18(16))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 16;
                        _this.m_META_DATA_ITEMS = META_DATA_ITEM_SETMETA_DATA_ITEMS.imy(s, out bool bScanChild1);
                        if (bScanChild1)
                        {
                            // 18 covers '</', the 15 name characters and one more, and the
                            // position then moves 17 past '</META-DATA-ITEMS'.
                            s.__n25847212264bcb4a2fbc2383(18);
                            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) - ('<' + ((uint)'/' << 16)) != 0
                             || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 2) << 1]) - ('M' + ('E' << 16) + ((long)'T' << 32) + ((long)'A' << 48)) != 0
                             || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 6) << 1]) - ('-' + ('D' << 16) + ((long)'A' << 32) + ((long)'T' << 48)) != 0
                             || *(long*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 10) << 1]) - ('A' + ('-' << 16) + ((long)'I' << 32) + ((long)'T' << 48)) != 0
                             || *(uint*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 14) << 1]) - ('E' + ((uint)'M' << 16)) != 0
                             || *(ushort*)(&s.__nc02178d24f5ed778c06f45b1[(s.__nfbf985a0b409cfd823ca7453 + 16) << 1]) - 'S' != 0)
                            { s.__ne0e72642323c3b9944a1ee93("META-DATA-ITEMS"); }
                            s.__nfbf985a0b409cfd823ca7453 += 17;
                            if (*(ushort*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 << 1]) == '>')
                            { s.__nfbf985a0b409cfd823ca7453++; }
                            else
                            { s.__nf4a8642634f5dd9ed1159f35(); }
                        }
                    }
                    // Returns the depth to its value on entry.
                    s.__n422bc3492ff34cb974613531--;
                    s.__n5e747b5623309ecb8547ce49();
                }
                else
                { s.__n5e747b5623309ecb8547ce49(); }
                // A self-closing element skips all child scanning, but __n5e747b5623309ecb8547ce49
                // is called on both branches before the object is returned.
                return _this;
        }
    }

}
