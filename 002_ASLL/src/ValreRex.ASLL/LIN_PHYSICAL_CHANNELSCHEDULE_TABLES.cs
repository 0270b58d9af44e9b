/*
 * Writes and reads one XML element that holds a list of LIN-SCHEDULE-TABLE children. ToXml calls
 * idw, which writes the opening tag, then each non-null list item as a child element, then the
 * closing tag. FromXml wraps the input string in a scanner and hands it to idx. idx walks the
 * scanner's buffer by a position index, matches each child start tag, passes the child body to
 * LIN_SCHEDULE_TABLE.ied and checks the child's end tag. The list stays null when no children are
 * parsed.
 */
using ValreRex.Xml.Dialects.File_LIN_PHYSICAL_CHANNELSCHEDULE_TABLES;
using System.Xml;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    public partial class LIN_PHYSICAL_CHANNELSCHEDULE_TABLES
    {
        /// <summary>
        /// Null until a list is assigned or the first child is parsed; null and empty both write an
        /// element with no children.
        /// </summary>
        protected System.Collections.Generic.List<LIN_SCHEDULE_TABLE> m_LIN_SCHEDULE_TABLE;
        public System.Collections.Generic.List<LIN_SCHEDULE_TABLE> LIN_SCHEDULE_TABLE { get { return m_LIN_SCHEDULE_TABLE; } set { m_LIN_SCHEDULE_TABLE = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            idw(sbXml, sTag);
            // The public entry adds a CR LF after the element that idw wrote.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void idw(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Worked value: a tag of 15 characters gives 20, which is passed to the writer before
            // the opening tag is written.
            int iLenTotal = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLenTotal);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (this.m_LIN_SCHEDULE_TABLE != null)
            {
                foreach (LIN_SCHEDULE_TABLE x in this.m_LIN_SCHEDULE_TABLE)
                {
                    // Null entries are skipped, so fewer children can be written than the list
                    // holds.
                    if (x != null) x.ToXml(sbXml, "LIN-SCHEDULE-TABLE", "LIN-SCHEDULE-TABLE");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static LIN_PHYSICAL_CHANNELSCHEDULE_TABLES FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed when idx returns, even if parsing throws.
            using (global::Native.XmlStreamScanner r = new global::Native.XmlStreamScanner(sXml, "SCHEDULE-TABLES", false))
            {
                bool bScanEndTagDump;
                // At top level the end-tag flag is not needed and is discarded.
                return idx(r, out bScanEndTagDump);
            }
        }
        /// <summary>
        /// A '&gt;' at the current position is consumed and the body is parsed. Otherwise the
        /// scanner call decides, and a false result skips the child loop and leaves the list null.
        /// </summary>
        internal unsafe static ValreRex.ASLL.LIN_PHYSICAL_CHANNELSCHEDULE_TABLES idx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            LIN_PHYSICAL_CHANNELSCHEDULE_TABLES x = new LIN_PHYSICAL_CHANNELSCHEDULE_TABLES();
            bScanEndTag = true;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                ++s.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // Raises a depth counter and stores the expected child name in that slot; both are
                // undone after the loop.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LIN-SCHEDULE-TABLE";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(20);
                    // "<LIN-SCHEDULE-TABLE"
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != '<'
                        || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != 'L'
                        || ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) - 12666708964212812L)
                        | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) - 19422082635071571L)
                        | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) - 19422099816120388L)
                        | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) - 18577627641282605L)
                        | (long)(ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) - 4522060u)) != 0L
                        || !s.__nc8d19c0233e2ff22d8e08c18(19u))
                    {
                        // Any text other than the expected child start tag ends the list, and this
                        // method does not advance past it.
                        break;
                    }
                    // 19 is the length of the matched start tag, so the position now points just
                    // after the child's name.
                    s.__nfbf985a0b409cfd823ca7453 += 19;
                    if (x.m_LIN_SCHEDULE_TABLE == null) x.m_LIN_SCHEDULE_TABLE = new System.Collections.Generic.List<LIN_SCHEDULE_TABLE>();
                    bool bag;
                    // ied reports through bag whether the child's closing tag still has to be
                    // consumed here.
                    x.m_LIN_SCHEDULE_TABLE.Add(ValreRex.ASLL.LIN_SCHEDULE_TABLE.ied(s, out bag));
                    if (bag)
                    {
                        s.__n25847212264bcb4a2fbc2383(21);
                        // "</LIN-SCHEDULE-TABLE"
                        if (((long)(ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252u)
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2)) - 12666708964212812L)
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) - 19422082635071571L)
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) - 19422099816120388L)
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) - 18577627641282605L)
                            | (long)(ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) - 4522060u)) != 0L) s.__ne0e72642323c3b9944a1ee93("LIN-SCHEDULE-TABLE");
                        // Skips the 20 characters of the closing name. A following '>' is then
                        // consumed directly; otherwise the scanner call handles what follows.
                        s.__nfbf985a0b409cfd823ca7453 += 20;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            ++s.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Drops spare capacity once all children are read.
                if (x.m_LIN_SCHEDULE_TABLE != null) x.m_LIN_SCHEDULE_TABLE.TrimExcess();
                // Restores the depth counter raised before the loop.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            // Returns an object even when no children were found.
            return x;
        }
    }
}
