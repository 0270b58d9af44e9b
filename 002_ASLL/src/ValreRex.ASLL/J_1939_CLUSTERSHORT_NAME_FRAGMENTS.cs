/*
 * Reads and writes an element that holds a list of SHORT_NAME_FRAGMENT children. FromXml opens a
 * scanner and calls ReadXml. ReadXml compares each candidate child tag in place against the
 * scanner's character buffer, then lets SHORT_NAME_FRAGMENT.ReadXml consume the child from the
 * shared position. WriteXml emits the opening tag, one ToXml call per non-null fragment, and the
 * closing tag.
 */
using ValreRex.Xml.Dialects.File_J_1939_CLUSTERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class J_1939_CLUSTERSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Created lazily on the first matched child, so an element without fragments leaves this
        /// null.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Delegates to WriteXml, then ends the output with a CR LF pair.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.@__n34ba19e9bfdbd1b774bd8080('\u000d', '\u000a');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For example, a 20-character tag passes 25 before the opening tag is written.
            int reserveLength = 5 + sTag.Length;
            sbXml.@__n25847212264bcb4a2fbc2383((uint)reserveLength);
            sbXml.@__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.@__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.@__n34ba19e9bfdbd1b774bd8080('>', '\u000d', '\u000a');
            // Both a null list and null entries write nothing, so a round trip loses null entries.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
                {
                    if (fragment != null)
                    {
                        fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.@__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses from the string's start using the root tag name. The scanner is disposed when
        /// ReadXml returns, and the out flag is ignored.
        /// </summary>
        public static ValreRex.ASLL.J_1939_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool scanEndTag;
                return ReadXml(reader, out scanEndTag);
            }
        }

        internal static ValreRex.ASLL.J_1939_CLUSTERSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            ValreRex.ASLL.J_1939_CLUSTERSHORT_NAME_FRAGMENTS result = new ValreRex.ASLL.J_1939_CLUSTERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The value 62 lets the position step past one character and continue into the
            // children. Any other value defers to the scanner, whose false result skips child
            // parsing.
            if (CharAt(reader, 0u) == 62)
            {
                reader.@__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = reader.@__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // Stores the child tag name in the next slot; the slot is released after the loop.
                reader.@__n422bc3492ff34cb974613531++;
                reader.@__n47583fe7b7ca5a7c666238e6[reader.@__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    reader.@__n5e747b5623309ecb8547ce49();
                    // Passes 21, one more than the 20 characters compared next.
                    reader.@__n25847212264bcb4a2fbc2383(21);
                    // Longs at offsets 1 to 13 cover characters 1 to 16, the UInt32At at 17 covers
                    // 17 and 18, and the CharAt at 19 covers one more, for 20 characters. All
                    // differences are ORed, so zero means an exact match. Any failed test ends the
                    // loop and leaves the position at the unmatched tag.
                    if (CharAt(reader, 0u) != 60
                        || CharAt(reader, 1u) != 83
                        || (Int64At(reader, 1u) - 23081287397408851L
                            | Int64At(reader, 5u) - 18296208496590932L
                            | Int64At(reader, 9u) - 19703441647796301L
                            | Int64At(reader, 13u) - 21673878153658450L
                            | (long)(UInt32At(reader, 17u) - 5111877u)
                            | (long)(uint)(CharAt(reader, 19u) - 84)) != 0L
                        || !reader.@__nc8d19c0233e2ff22d8e08c18(20u))
                    {
                        break;
                    }
                    // Skips the 20 matched characters before the fragment parser runs.
                    reader.@__nfbf985a0b409cfd823ca7453 += 20u;
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }
                    bool itemScanEndTag;
                    // The fragment parser moves the shared position forward. Its flag tells
                    // whether a closing sequence follows here.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(reader, out itemScanEndTag));
                    if (itemScanEndTag)
                    {
                        reader.@__n25847212264bcb4a2fbc2383(22);
                        // Covers 21 characters: the UInt32At at 0 covers 0 and 1, the longs at 2
                        // to 14 cover 2 to 17, the UInt32At at 18 covers 18 and 19, and the CharAt
                        // covers 20.
                        if (((long)(UInt32At(reader, 0u) - 3080252u)
                            | Int64At(reader, 2u) - 23081287397408851L
                            | Int64At(reader, 6u) - 18296208496590932L
                            | Int64At(reader, 10u) - 19703441647796301L
                            | Int64At(reader, 14u) - 21673878153658450L
                            | (long)(UInt32At(reader, 18u) - 5111877u)
                            | (long)(uint)(CharAt(reader, 20u) - 84)) != 0L)
                        {
                            // The mismatch is reported to the scanner with the fragment tag name.
                            // The position advances by 21 regardless.
                            reader.@__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        reader.@__nfbf985a0b409cfd823ca7453 += 21u;
                        // Skips one character if it equals 62; otherwise the scanner handles the
                        // rest.
                        if (CharAt(reader, 0u) == 62)
                        {
                            reader.@__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            reader.@__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops unused capacity after the last fragment has been added.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                reader.@__n422bc3492ff34cb974613531--;
                reader.@__n5e747b5623309ecb8547ce49();
            }
            else
            {
                reader.@__n5e747b5623309ecb8547ce49();
            }
            return result;
        }

        private static unsafe ushort CharAt(global::Native.XmlStreamScanner reader, uint offset)
        {
            // Indexes 16-bit characters: byte address = base + (position + offset) × 2.
            return *(ushort*)((byte*)(void*)reader.@__nc02178d24f5ed778c06f45b1 + (reader.@__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
        }

        private static unsafe uint UInt32At(global::Native.XmlStreamScanner reader, uint offset)
        {
            // Reads two adjacent characters in a single 32-bit load.
            return *(uint*)((byte*)(void*)reader.@__nc02178d24f5ed778c06f45b1 + (reader.@__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
        }

        private static unsafe long Int64At(global::Native.XmlStreamScanner reader, uint offset)
        {
            // Reads four adjacent characters in a single 64-bit load.
            return *(long*)((byte*)(void*)reader.@__nc02178d24f5ed778c06f45b1 + (reader.@__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
        }
    }
}
