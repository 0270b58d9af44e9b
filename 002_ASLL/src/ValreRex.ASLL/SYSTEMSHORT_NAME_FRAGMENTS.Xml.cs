/*
 * Writes and reads an element whose only content is a sequence of SHORT-NAME-FRAGMENT children.
 * mnw writes the start tag, each non-null list item through that item's ToXml, and the end tag.
 * mnx parses child start tags in a loop, hands each child to SHORT_NAME_FRAGMENT.aef and checks
 * the matching end tag. Both public methods call d.h.oop.__n27e57941036901c1dd22e0d4 first.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEMSHORT_NAME_FRAGMENTS_Xml;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SYSTEMSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// коверт объекта в XML
        /// </summary>
        /// <param name="sbXml">выходной буфер</param>
        /// <param name="sTag">имя метки</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            mnw(sbXml, sTag);
            // Characters 13 and 10 are added only when entering through ToXml; mnw itself ends at
            // the end tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)(13), (char)(10));
        }

        /// <summary>
        /// вывод данных объекта в XML
        /// </summary>
        /// <param name="sbXml">выходной буфер</param>
        /// <param name="sTag">имя метки</param>
        internal void mnw(XmlStreamWriter sbXml, string sTag)
        {
            // i is 5 plus the tag length, and children are not counted. For example, sTag
            // "SHORT-NAME-FRAGMENTS" (20 characters) gives 25.
            int i = (5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383((uint) i);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // Characters 62, 13 and 10 follow the tag name, and the element carries no attributes.
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)(62), (char)(13), (char)(10));
            // A null list and null entries are skipped, so the output can be an element with no
            // children. Each child uses SHORT-NAME-FRAGMENT as both tag and type.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var sc in m_SHORT_NAME_FRAGMENT)
                {
                    if (sc != null)
                    {
                        sc.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// конструктор объекта из XML
        /// </summary>
        /// <param name="sXml">входная строка XML</param>
        /// <returns>ссылка на новый объект</returns>
        public static SYSTEMSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool b;
                return mnx(s, out b);
            }
        }

        /// <summary>
        /// анализ входного буфера 
        /// </summary>
        /// <param name="s">входной буфер</param>
        /// <param name="bScanEndTag">признак того, что требуется разбор закрывающей метки</param>
        /// <returns> - ссылка на новый объект</returns>
        unsafe internal static SYSTEMSHORT_NAME_FRAGMENTS mnx(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            SYSTEMSHORT_NAME_FRAGMENTS d = new SYSTEMSHORT_NAME_FRAGMENTS();
            // bScanEndTag starts as true. Code 62 at the cursor advances the cursor by one;
            // otherwise __nb20b79d72fb45f4d02c9b038 decides the flag. When the flag is false, no
            // children are read and the list stays null.
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if (bScanEndTag == true)
            {
                // The index __n422bc3492ff34cb974613531 is raised and the child name is stored in
                // __n47583fe7b7ca5a7c666238e6 at that slot. The decrement after the loop lowers it
                // again, so the two must stay paired.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(21);
                    // A child is accepted only when code 60 and the next nineteen characters match
                    // the constants and __nc8d19c0233e2ff22d8e08c18(20) also returns true.
                    // Anything else ends the loop; on a match the cursor advances by those 20
                    // characters.
                    if ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 60) && (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 83) && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 23081287397408851L) && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) == 18296208496590932L) && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) == 19703441647796301L) && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) == 21673878153658450L) && (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) == 5111877u) && (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 19) * 2)) == 84)
                && (s.__nc8d19c0233e2ff22d8e08c18(20) == true)) { }
                    else break;
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 20;
                    // The list is created at the first child, so an element without children
                    // yields a null list rather than an empty one.
                    if (d.m_SHORT_NAME_FRAGMENT == null) d.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bChildScanEndTag;
                    d.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bChildScanEndTag));
                    // When the child reports an end tag to scan, 21 characters are compared with
                    // the start-test constants shifted by one position. A mismatch calls
                    // __ne0e72642323c3b9944a1ee93 with the child name. The cursor then moves 21,
                    // then past code 62 or through __nf4a8642634f5dd9ed1159f35.
                    if (bChildScanEndTag == true)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) ^ 3080252u) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) ^ 23081287397408851L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) ^ 18296208496590932L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) ^ 19703441647796301L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) ^ 21673878153658450L) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) ^ 5111877u) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 20) * 2)) ^ 84)) != 0L) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 21;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // TrimExcess runs only when the list exists. The index is then lowered and
                // __n5e747b5623309ecb8547ce49 is called, just as on the path where the loop was
                // skipped.
                if (d.m_SHORT_NAME_FRAGMENT != null) d.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();
            return d;
        }
    }
}
