/*
 * Writes a list of constant-value-mapping reference entries as an XML element and parses that
 * element back from a scanner over UTF-16 text. The writers put a wrapper tag around each non-null
 * entry's own ToXml output. The parsers match each child start tag by comparing raw characters,
 * then hand the child to the entry type's ivd. Parsing shares the scanner's cursor and its
 * depth-indexed name slots with the child parser, and the depth raised before the child loop is
 * lowered again after it.
 */
using ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS
    {
        /// <summary>
        /// Stays null until the parser meets a first child, and the writer treats null as no
        /// children, so an element with no children round-trips as null rather than as an empty
        /// list.
        /// </summary>
        protected List<NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF> m_CONSTANT_VALUE_MAPPING_REF;
		public List<NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF> CONSTANT_VALUE_MAPPING_REF
        {
            get { return m_CONSTANT_VALUE_MAPPING_REF; }
            set { m_CONSTANT_VALUE_MAPPING_REF = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
				d.h.oop.__n27e57941036901c1dd22e0d4();
				ive(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void ive(XmlStreamWriter sbXml, string sTag)
        {
            // For the tag CONSTANT-VALUE-MAPPING-REFS (27 characters), the count given to the
            // writer is 5 + 27 = 32. A null sTag throws here on sTag.Length.
            int iMaxLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint) iMaxLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_CONSTANT_VALUE_MAPPING_REF != null)
            {
                foreach (NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF objMember in m_CONSTANT_VALUE_MAPPING_REF)
                {
                    // Null entries are skipped, so they are lost on a write-then-parse round trip.
                    if (objMember != null)
                    {
                        objMember.ToXml(sbXml, @"CONSTANT-VALUE-MAPPING-REF", @"NV-BLOCK-DESCRIPTORCONSTANT-VALUE-MAPPING-REFSCONSTANT-VALUE-MAPPING-REF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS FromXml(string sXml)
        {
				d.h.oop.__n27e57941036901c1dd22e0d4();
				// The scanner is disposed once ivf returns or throws, and the end-tag flag that
				// ivf reports is discarded.
				using (global::Native.XmlStreamScanner se = new global::Native.XmlStreamScanner(sXml, "CONSTANT-VALUE-MAPPING-REFS", false))
            {
                bool bScanEndTag;
                return ivf(se, out bScanEndTag);
            }
        }
        internal unsafe static NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS ivf(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS obj = new NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS();
            bScanEndTag = true;
            // The buffer is read as UTF-16, so cursor index i sits at byte offset i * 2 from the
            // base pointer. Code 62 ('>') closes the start tag and is skipped; otherwise
            // __nb20b79d72fb45f4d02c9b038 decides whether a body follows.
            if (*(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                s.__n422bc3492ff34cb974613531++;
                // The expected child name is stored at the incremented depth, and the decrement
                // after the loop restores the depth.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONSTANT-VALUE-MAPPING-REF";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(28);
                    // Matches the next child start tag in several steps. Indexes 0 and 1 are
                    // checked singly, then 64-bit reads at indexes 1, 5, 9, 13, 17 and 21 and a
                    // 32-bit read at 25 each have a packed constant subtracted. OR-ing the
                    // differences gives zero only when all 27 characters (0 to 26) agree. A
                    // mismatch, or a false result from __nc8d19c0233e2ff22d8e08c18(27U), ends the
                    // loop.
                    if (*(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != '<' || *(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 'C' || (*(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0053004E004F0043L | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0054004E00410054L | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x004C00410056002DL | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x004D002D00450055L | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x0049005000500041L | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 0x0052002D0047004EL | (long) ((ulong) (*(uint*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 0x00460045U))) != 0L || ! s.__nc8d19c0233e2ff22d8e08c18(27U))
                    {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 27U;
                    // The list is created only when a first child matches.
                    if (obj.m_CONSTANT_VALUE_MAPPING_REF == null)
                    {
                        obj.m_CONSTANT_VALUE_MAPPING_REF = new List<NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF>();
                    }
                    bool flag;
                    obj.m_CONSTANT_VALUE_MAPPING_REF.Add(NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF.ivd(s, out flag));
                    // When flag is true, the child's closing sequence is checked and skipped here.
                    if (flag)
                    {
                        s.__n25847212264bcb4a2fbc2383(29);
                        // Compares 28 characters: 32-bit reads at indexes 0 and 26, and 64-bit
                        // reads covering indexes 2 to 25. A mismatch goes to
                        // __ne0e72642323c3b9944a1ee93 with the child name, and the cursor then
                        // moves on by 28.
                        if (((long) ((ulong) (*(uint*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CU)) | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0053004E004F0043L | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x0054004E00410054L | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x004C00410056002DL | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x004D002D00450055L | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x0049005000500041L | *(long*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 0x0052002D0047004EL | (long) ((ulong) (*(uint*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 0x00460045U))) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CONSTANT-VALUE-MAPPING-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 28U;
                        // A '>' directly after is consumed; anything else goes to
                        // __nf4a8642634f5dd9ed1159f35.
                        if (*(ushort*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if (obj.m_CONSTANT_VALUE_MAPPING_REF != null)
                {
                    // Drops spare list capacity once all children have been added.
                    obj.m_CONSTANT_VALUE_MAPPING_REF.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With no body, no depth was pushed and the list stays null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return obj;
        }
    }
}
