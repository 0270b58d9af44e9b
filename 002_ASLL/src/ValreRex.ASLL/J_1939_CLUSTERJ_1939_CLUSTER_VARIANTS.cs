/*
 * Parses and writes an element whose children form a list of J_1939_CLUSTER_CONDITIONAL items.
 * FromXml sets up a scanner and hands off to ReadXml. ReadXml matches each child's opening tag
 * directly in the scanner's buffer of 16-bit characters and passes the shared read position to the
 * child's own ReadXml. ToXml and WriteXml write the element back out, with one nested ToXml call
 * per non-null child.
 */
using ValreRex.Xml.Dialects.File_J_1939_CLUSTERJ_1939_CLUSTER_VARIANTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class J_1939_CLUSTERJ_1939_CLUSTER_VARIANTS
    {
        /// <summary>
        /// Stays null until ReadXml matches a first child, so a parsed element with no children
        /// leaves this null rather than holding an empty list.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.J_1939_CLUSTER_CONDITIONAL> m_J_1939_CLUSTER_CONDITIONAL;

        public System.Collections.Generic.List<ValreRex.ASLL.J_1939_CLUSTER_CONDITIONAL> J_1939_CLUSTER_CONDITIONAL
        {
            get { return m_J_1939_CLUSTER_CONDITIONAL; }
            set { m_J_1939_CLUSTER_CONDITIONAL = value; }
        }

        /// <summary>
        /// Writes the whole element through WriteXml, then appends a CR LF pair after its closing
        /// tag.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.@__n34ba19e9bfdbd1b774bd8080('\u000d', '\u000a');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For a 10-character tag this passes 15 before the opening tag and its line break are
            // appended.
            int reserveLength = 5 + sTag.Length;
            sbXml.@__n25847212264bcb4a2fbc2383((uint)reserveLength);
            sbXml.@__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.@__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.@__n34ba19e9bfdbd1b774bd8080('>', '\u000d', '\u000a');
            // A null list produces an element with no children. Null entries are skipped, so they
            // are lost if the output is read back.
            if (m_J_1939_CLUSTER_CONDITIONAL != null)
            {
                foreach (ValreRex.ASLL.J_1939_CLUSTER_CONDITIONAL conditional in m_J_1939_CLUSTER_CONDITIONAL)
                {
                    if (conditional != null)
                    {
                        conditional.ToXml(sbXml, "J-1939-CLUSTER-CONDITIONAL", "J-1939-CLUSTER-CONDITIONAL");
                    }
                }
            }
            sbXml.@__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is created over the string with the root tag name and is disposed when
        /// ReadXml returns. The end-tag flag from ReadXml is not used.
        /// </summary>
        public static ValreRex.ASLL.J_1939_CLUSTERJ_1939_CLUSTER_VARIANTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "J-1939-CLUSTER-VARIANTS", false))
            {
                bool scanEndTag;
                return ReadXml(reader, out scanEndTag);
            }
        }

        internal static ValreRex.ASLL.J_1939_CLUSTERJ_1939_CLUSTER_VARIANTS ReadXml(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            ValreRex.ASLL.J_1939_CLUSTERJ_1939_CLUSTER_VARIANTS result = new ValreRex.ASLL.J_1939_CLUSTERJ_1939_CLUSTER_VARIANTS();
            bScanEndTag = true;
            // If the character at the position equals 62, the position steps past it and the
            // children are scanned. Otherwise the scanner call decides, and a false result skips
            // the child loop entirely.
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
                // The index is raised and the child tag name is stored in that slot. It is lowered
                // after the loop so the caller's slot is current again.
                reader.@__n422bc3492ff34cb974613531++;
                reader.@__n47583fe7b7ca5a7c666238e6[reader.@__n422bc3492ff34cb974613531] = "J-1939-CLUSTER-CONDITIONAL";
                while (true)
                {
                    reader.@__n5e747b5623309ecb8547ce49();
                    // The count 28 is one more than the 27 characters compared below.
                    reader.@__n25847212264bcb4a2fbc2383(28);
                    // Offsets are scaled by 2 bytes, so each Int64At reads four characters.
                    // Offsets 1 to 21 span characters 1 to 24, and the UInt32At at 25 spans
                    // characters 25 and 26, for 27 in all. The differences from the expected
                    // constants are ORed together, so any single mismatch leaves a nonzero result.
                    // The two single-character tests reject most non-matching input before the
                    // wide reads run.
                    if (CharAt(reader, 0u) != 60
                        || CharAt(reader, 1u) != 74
                        || (Int64At(reader, 1u) - 16044284128854090L
                            | Int64At(reader, 5u) - 18859016716877875L
                            | Int64At(reader, 9u) - 23644254531551308L
                            | Int64At(reader, 13u) - 18859016718516293L
                            | Int64At(reader, 17u) - 20547965362765903L
                            | Int64At(reader, 21u) - 21955387490631764L
                            | (long)(UInt32At(reader, 25u) - 4980801u)) != 0L
                        || !reader.@__nc8d19c0233e2ff22d8e08c18(27u))
                    {
                        break;
                    }
                    // Moves past the 27 matched characters so the child parser starts just after
                    // its tag name.
                    reader.@__nfbf985a0b409cfd823ca7453 += 27u;
                    if (result.m_J_1939_CLUSTER_CONDITIONAL == null)
                    {
                        result.m_J_1939_CLUSTER_CONDITIONAL = new System.Collections.Generic.List<ValreRex.ASLL.J_1939_CLUSTER_CONDITIONAL>();
                    }
                    bool itemScanEndTag;
                    // The child parser advances the shared position itself. Its flag says whether
                    // a closing sequence must be matched here.
                    result.m_J_1939_CLUSTER_CONDITIONAL.Add(ValreRex.ASLL.J_1939_CLUSTER_CONDITIONAL.ReadXml(reader, out itemScanEndTag));
                    if (itemScanEndTag)
                    {
                        reader.@__n25847212264bcb4a2fbc2383(29);
                        // Uses the same OR technique over 28 characters. The UInt32At at 0 covers
                        // characters 0 and 1, the longs at 2 to 22 cover 2 to 25, and the UInt32At
                        // at 26 covers 26 and 27.
                        if (((long)(UInt32At(reader, 0u) - 3080252u)
                            | Int64At(reader, 2u) - 16044284128854090L
                            | Int64At(reader, 6u) - 18859016716877875L
                            | Int64At(reader, 10u) - 23644254531551308L
                            | Int64At(reader, 14u) - 18859016718516293L
                            | Int64At(reader, 18u) - 20547965362765903L
                            | Int64At(reader, 22u) - 21955387490631764L
                            | (long)(UInt32At(reader, 26u) - 4980801u)) != 0L)
                        {
                            // On a mismatch the scanner is called with the child tag name. The
                            // position then still advances by 28.
                            reader.@__ne0e72642323c3b9944a1ee93("J-1939-CLUSTER-CONDITIONAL");
                        }
                        reader.@__nfbf985a0b409cfd823ca7453 += 28u;
                        // One character is skipped if it equals 62; otherwise the scanner call
                        // handles what follows.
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
                if (result.m_J_1939_CLUSTER_CONDITIONAL != null)
                {
                    // Shrinks the list's capacity to its count once every child has been read.
                    result.m_J_1939_CLUSTER_CONDITIONAL.TrimExcess();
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
            // The byte address is the scanner's base pointer plus (position + offset) × 2. For
            // example, position 10 with offset 1 reads bytes 22 and 23.
            return *(ushort*)((byte*)(void*)reader.@__nc02178d24f5ed778c06f45b1 + (reader.@__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
        }

        private static unsafe uint UInt32At(global::Native.XmlStreamScanner reader, uint offset)
        {
            // Reads two consecutive characters starting at the same address that CharAt would use.
            return *(uint*)((byte*)(void*)reader.@__nc02178d24f5ed778c06f45b1 + (reader.@__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
        }

        private static unsafe long Int64At(global::Native.XmlStreamScanner reader, uint offset)
        {
            // Reads four consecutive characters, for example characters 1 to 4 when offset is 1 at
            // position 0.
            return *(long*)((byte*)(void*)reader.@__nc02178d24f5ed778c06f45b1 + (reader.@__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
        }
    }
}
