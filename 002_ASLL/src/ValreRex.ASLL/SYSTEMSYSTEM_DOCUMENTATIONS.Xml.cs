/*
 * Writes and reads an element holding a sequence of CHAPTER children. mny writes the start tag,
 * each non-null chapter and the end tag. mnz loops over child start tags, parses each child with
 * CHAPTER.cac and checks each end tag, in the same steps as the fragment list.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEMSYSTEM_DOCUMENTATIONS_Xml;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SYSTEMSYSTEM_DOCUMENTATIONS
    {
        /// <summary>
        /// коверт объекта в XML
        /// </summary>
        /// <param name="sbXml">выходной буфер</param>
        /// <param name="sTag">имя метки</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            mny(sbXml, sTag);
            // Characters 13 and 10 are added after the element only here, not by mny.
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)(13), (char)(10));
        }

        /// <summary>
        /// вывод данных объекта в XML
        /// </summary>
        /// <param name="sbXml">выходной буфер</param>
        /// <param name="sTag">имя метки</param>
        internal void mny(XmlStreamWriter sbXml, string sTag)
        {
            // i is 5 plus the tag length, and chapter content is not counted. For example, sTag
            // "SYSTEM-DOCUMENTATIONS" (21 characters) gives 26.
            int i = (5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383((uint) i);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)(62), (char)(13), (char)(10));
            // A null list and null entries are skipped, and each chapter is written with CHAPTER
            // as both tag and type.
            if (m_CHAPTER != null)
            {
                foreach (var sc in m_CHAPTER)
                {
                    if (sc != null)
                    {
                        sc.ToXml(sbXml, "CHAPTER", "CHAPTER");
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
        public static SYSTEMSYSTEM_DOCUMENTATIONS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed after mnz returns, and the end-tag flag is discarded.
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "SYSTEM-DOCUMENTATIONS", false))
            {
                bool b;
                return mnz(s, out b);
            }
        }

        /// <summary>
        /// анализ входного буфера 
        /// </summary>
        /// <param name="s">входной буфер</param>
        /// <param name="bScanEndTag">признак того, что требуется разбор закрывающей метки</param>
        /// <returns> - ссылка на новый объект</returns>
        unsafe internal static SYSTEMSYSTEM_DOCUMENTATIONS mnz(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            SYSTEMSYSTEM_DOCUMENTATIONS d = new SYSTEMSYSTEM_DOCUMENTATIONS();
            // If __nb20b79d72fb45f4d02c9b038 returns false, the loop is skipped and m_CHAPTER
            // stays null.
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if (bScanEndTag == true)
            {
                // The slot index is raised here for the child name and lowered after the loop, so
                // the two must stay balanced.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CHAPTER";
                for (; ; )
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(9);
                    // Code 60, seven more compared characters and __nc8d19c0233e2ff22d8e08c18(8)
                    // must all pass, after which the cursor advances 8. Any other content ends the
                    // loop.
                    if ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 60) && (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 67) && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 22518277314445379L) && (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) == 4522068u) && (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 7) * 2)) == 82)
                && (s.__nc8d19c0233e2ff22d8e08c18(8) == true)) { }
                    else break;
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 8;
                    // The list is created only at the first chapter, so zero chapters leave it
                    // null.
                    if (d.m_CHAPTER == null) d.m_CHAPTER = new List<CHAPTER>();
                    bool bChildScanEndTag;
                    d.m_CHAPTER.Add(ValreRex.ASLL.CHAPTER.cac(s, out bChildScanEndTag));
                    // The child end tag is checked only when cac reports one. Nine characters are
                    // compared with the start-test constants shifted by one, and
                    // __ne0e72642323c3b9944a1ee93 is called on a mismatch. The cursor then
                    // advances 9, then past code 62 or through __nf4a8642634f5dd9ed1159f35.
                    if (bChildScanEndTag == true)
                    {
                        s.__n25847212264bcb4a2fbc2383(10);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) ^ 3080252u) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) ^ 22518277314445379L) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) ^ 4522068u) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) ^ 82)) != 0L) s.__ne0e72642323c3b9944a1ee93("CHAPTER");
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 9;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Spare list capacity is released once reading ends, and only when at least one
                // chapter was read.
                if (d.m_CHAPTER != null) d.m_CHAPTER.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();
            return d;
        }
    }
}
