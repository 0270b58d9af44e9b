/*
 * Converts a variants element holding a list of ECUC_LINKER_SYMBOL_DEF_CONDITIONAL children to and
 * from XML text. ToXml and WriteXml write an opening tag, then each non-null child through its own
 * ToXml, then a closing call on the writer. FromXml wraps a string in a scanner and hands it to
 * ReadXml. ReadXml moves a character cursor through the scanner's buffer using raw pointer reads,
 * and compares the text at the cursor against fixed constants to find each child start tag. It
 * passes each child to ECUC_LINKER_SYMBOL_DEF_CONDITIONAL.ReadXml, which works on the same scanner
 * and cursor.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_LINKER_SYMBOL_DEFECUC_LINKER_SYMBOL_DEF_VARIANTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_LINKER_SYMBOL_DEFECUC_LINKER_SYMBOL_DEF_VARIANTS
    {
        /// <summary>
        /// Stays null until ReadXml finds a first child, so an element with no children reads back
        /// as a null list, not an empty one.
        /// </summary>
        protected List<ECUC_LINKER_SYMBOL_DEF_CONDITIONAL> m_ECUC_LINKER_SYMBOL_DEF_CONDITIONAL;
        public List<ECUC_LINKER_SYMBOL_DEF_CONDITIONAL> ECUC_LINKER_SYMBOL_DEF_CONDITIONAL
        {
            get { return m_ECUC_LINKER_SYMBOL_DEF_CONDITIONAL; }
            set { m_ECUC_LINKER_SYMBOL_DEF_CONDITIONAL = value; }
        }
    
        /// <summary>
        /// Writes the element through WriteXml and then appends CR LF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }
    
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // For the 31-char tag "ECUC-LINKER-SYMBOL-DEF-VARIANTS" this gives 36, which is passed
            // to the writer as unsigned before any text is written.
            int iMax = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iMax);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
            // A null list writes only the opening tag and the closing call, and null entries
            // inside the list are skipped, so neither survives a round trip.
            if (m_ECUC_LINKER_SYMBOL_DEF_CONDITIONAL != null)
            {
                foreach (ECUC_LINKER_SYMBOL_DEF_CONDITIONAL s in m_ECUC_LINKER_SYMBOL_DEF_CONDITIONAL)
                {
                    // The fixed child name is passed as both tag arguments.
                    if (s != null) s.ToXml(sbXml, "ECUC-LINKER-SYMBOL-DEF-CONDITIONAL", "ECUC-LINKER-SYMBOL-DEF-CONDITIONAL");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
    
        /// <summary>
        /// The bScanEndTag result is dropped, and the using block disposes the scanner once ReadXml
        /// returns or throws.
        /// </summary>
        public static ECUC_LINKER_SYMBOL_DEFECUC_LINKER_SYMBOL_DEF_VARIANTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff cr = new __n6045912dfca806d1449910ff(sXml, "ECUC-LINKER-SYMBOL-DEF-VARIANTS", false))
            {
                return ReadXml(cr, out _);
            }
        }

        internal static unsafe ECUC_LINKER_SYMBOL_DEFECUC_LINKER_SYMBOL_DEF_VARIANTS ReadXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            ECUC_LINKER_SYMBOL_DEFECUC_LINKER_SYMBOL_DEF_VARIANTS t = new ECUC_LINKER_SYMBOL_DEFECUC_LINKER_SYMBOL_DEF_VARIANTS();
            bScanEndTag = true;
            // The cursor field counts UTF-16 chars, so the byte offset from the buffer base is the
            // cursor times 2. If the char there equals 62, the cursor steps past it and
            // bScanEndTag stays true; otherwise the scanner call decides it.
            if (*(char*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2ul))==62)
            {
                unsafe
                {
                    s.__nfbf985a0b409cfd823ca7453++;
                }
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            // When this is false, no children are read and t is returned with a null list.
            if (bScanEndTag)
            {
                // The counter is raised and the child name stored at its new index before the
                // loop, then lowered after it, so the name is held at the current depth while
                // children are parsed.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECUC-LINKER-SYMBOL-DEF-CONDITIONAL";
                
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(36);
                    // Checks the first and second chars against fixed codes. It then subtracts
                    // fixed constants from eight 8-byte reads (4 chars each) at offsets 1 to 29
                    // and one 4-byte read (2 chars) at offset 33. ORing the differences gives zero
                    // only if every read matches, covering 35 chars in total. The scanner call
                    // with 35 must also succeed, and any mismatch ends the loop.
                    if (*(char*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2ul))!=60
                        || *(char*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul))!=69
                        || ((*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 18859188516225093ul)
                        | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 21955361721024557ul)
                        | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 12666726143819851ul)
                        | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 18577679181217875ul)
                        | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 19140491694833743ul)
                        | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul)) - 18859016717729861ul)
                        | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2ul)) - 20547965362765903ul)
                        | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 29u) * 2ul)) - 21955387490631764ul)
                        | (ulong)(*(uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 33u) * 2ul)) - 4980801u)
                        ) != 0ul
                        ||!s.__nc8d19c0233e2ff22d8e08c18(35u)
                        ) break;
                    // Moves past the 35 matched chars so the child reader starts right after them.
                    s.__nfbf985a0b409cfd823ca7453 += 35u;
                    if (t.m_ECUC_LINKER_SYMBOL_DEF_CONDITIONAL == null) t.m_ECUC_LINKER_SYMBOL_DEF_CONDITIONAL = new List<ECUC_LINKER_SYMBOL_DEF_CONDITIONAL>();
                    // The child reader shares this scanner and cursor, and reports through bEx
                    // whether a closing sequence still has to be consumed here.
                    t.m_ECUC_LINKER_SYMBOL_DEF_CONDITIONAL.Add(ValreRex.ASLL.ECUC_LINKER_SYMBOL_DEF_CONDITIONAL.ReadXml(s, out bool bEx));
                    if (bEx)
                    {
                        s.__n25847212264bcb4a2fbc2383(37);
                        // Uses the same constants as above shifted one char later, after a 2-char
                        // prefix read as one 4-byte value, so 36 chars are compared. On a mismatch
                        // the scanner is called with the child name, and the cursor still advances
                        // by 36.
                        if ((
                            (ulong)(*(uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u)
                            | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 18859188516225093ul)
                            | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 21955361721024557ul)
                            | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 12666726143819851ul)
                            | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 18577679181217875ul)
                            | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 19140491694833743ul)
                            | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul)) - 18859016717729861ul)
                            | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2ul)) - 20547965362765903ul)
                            | (*(ulong*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 30u) * 2ul)) - 21955387490631764ul)
                            | (ulong)(*(uint*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 34u) * 2ul)) - 4980801u)) != 0ul)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ECUC-LINKER-SYMBOL-DEF-CONDITIONAL");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 36u;
                        // After the 36 chars, a char equal to 62 is skipped directly and anything
                        // else is handed to the scanner.
                        if (*(char*)((ulong)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2ul))==62)
                        {
                            unsafe
                            {
                                s.__nfbf985a0b409cfd823ca7453++;
                            }
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Shrinks the list's capacity to its count once all children are read.
                if (t.m_ECUC_LINKER_SYMBOL_DEF_CONDITIONAL != null) t.m_ECUC_LINKER_SYMBOL_DEF_CONDITIONAL.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();
            return t;
        }
    }
}
