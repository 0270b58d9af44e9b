/*
 * Reads and writes an XML element that holds a list of SEGMENT-POSITION children. ToXml wraps
 * WriteElement, and FromXml runs ReadElement over a Native.XmlStreamScanner built from the string.
 * Writing emits the tag, each non-null child through its own ToXml, and the closing tag. Reading
 * matches each child's start and end tags in place against the scanner's buffer and hands each
 * child to SEGMENT_POSITION.ReadElement. It keeps the scanner's name slots balanced by
 * incrementing the index before the child loop and decrementing it after.
 */
using ValreRex.Xml.Dialects.File_DYNAMIC_PARTSEGMENT_POSITIONS;
using System.Collections.Generic;
using System.Xml;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace ValreRex.ASLL
{
    public class DYNAMIC_PARTSEGMENT_POSITIONS
    {
        /// <summary>
        /// Stays null until the first child is read or a caller assigns a list; both writing and
        /// reading treat null as no children.
        /// </summary>
        protected System.Collections.Generic.List<SEGMENT_POSITION> m_SEGMENT_POSITION;

        public System.Collections.Generic.List<SEGMENT_POSITION> SEGMENT_POSITION { get { return m_SEGMENT_POSITION; } set { m_SEGMENT_POSITION = value; } }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
		    d.h.oop.__n27e57941036901c1dd22e0d4();

            // The extra CR LF follows the closing tag, so WriteElement alone leaves the caller to
            // handle line ends.
            WriteElement(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }

        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For the tag SEGMENT-POSITIONS, which has 17 characters, this gives 22.
            int reserveLength = 5 + sTag.Length;

            sbXml.__n25847212264bcb4a2fbc2383((uint)reserveLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)60); // <
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)62, (char)13, (char)10); // >\r\n

            // A null list still produces an empty element with both tags. Null entries are
            // skipped, so reading the XML back never yields them.
            if (m_SEGMENT_POSITION != null)
            {
                foreach (SEGMENT_POSITION item in m_SEGMENT_POSITION)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SEGMENT-POSITION", "SEGMENT-POSITION");
                    }
                }
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag); // </
        }

        public static DYNAMIC_PARTSEGMENT_POSITIONS FromXml(string sXml)
        {
		    d.h.oop.__n27e57941036901c1dd22e0d4();

            unsafe
            {
                // Expects SEGMENT-POSITIONS as the root. The scanner is disposed when ReadElement
                // returns, and the end-tag flag is dropped.
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SEGMENT-POSITIONS", false))
			    {
                    bool bScanEndTag;
				    return ValreRex.ASLL.DYNAMIC_PARTSEGMENT_POSITIONS.ReadElement(s, out bScanEndTag);
                }
            }
        }

        /// <summary>
        /// Expects the position to be just past the element name. bScanEndTag is true on an
        /// immediate '&gt;'; otherwise it takes the result of __nb20b79d72fb45f4d02c9b038. When it
        /// is false, the child loop is skipped and the list stays null.
        /// </summary>
        internal static unsafe DYNAMIC_PARTSEGMENT_POSITIONS ReadElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DYNAMIC_PARTSEGMENT_POSITIONS result = new DYNAMIC_PARTSEGMENT_POSITIONS();

            bScanEndTag = true;
            if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62)  // >
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                
                unsafe
                {
                    // Stores the expected child name in the next slot; the decrement after the
                    // loop restores the index for the caller.
                    ++s.__n422bc3492ff34cb974613531;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SEGMENT-POSITION";

                    while (true)
                    {
                        s.__n5e747b5623309ecb8547ce49();

                        // 18 covers offsets 0 to 17: the '<', the 16-character name, and the
                        // character tested at offset 17.
                        s.__n25847212264bcb4a2fbc2383(18);

                        // Checks the '<' and then four 8-byte reads of four UTF-16 characters
                        // each, at offsets 1, 5, 9 and 13. __nc8d19c0233e2ff22d8e08c18(17) must
                        // also accept the character that follows.
                        if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0) == 60 // <
                                        && *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 21673878153920595L == 0  // SEGM
                                        && *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 12666734734344261L == 0  // ENT-
                                        && *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - 20548029787340880L == 0  // POSI
                                        && *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)) - 21955387490631764L == 0  // TION
                                        && s.__nc8d19c0233e2ff22d8e08c18(17))
                        {
                            // Steps past the '<' and the 16-character name before the child's
                            // ReadElement runs.
                            s.__nfbf985a0b409cfd823ca7453 += 17;

                            if (result.m_SEGMENT_POSITION == null)
                            {
                                result.m_SEGMENT_POSITION = new List<SEGMENT_POSITION>();
                            }

                            bool bScanChildEndTag;
                            result.m_SEGMENT_POSITION.Add(ValreRex.ASLL.SEGMENT_POSITION.ReadElement(s, out bScanChildEndTag));
                            if (bScanChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(19);

                                // Reads the two leading characters as one 32-bit value and the
                                // name at offsets 2 to 14. The OR of the differences is zero only
                                // if every part matches; otherwise __ne0e72642323c3b9944a1ee93
                                // receives the expected name.
                                if ((*(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252 | *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 21673878153920595L | *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 12666734734344261L | *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - 20548029787340880L | *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)) - 21955387490631764L) != 0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("SEGMENT-POSITION");
                                }

                                // 2 + 16 = 18 moves past the leading characters and the name. A
                                // '>' is consumed here; any other character is passed to
                                // __nf4a8642634f5dd9ed1159f35.
                                s.__nfbf985a0b409cfd823ca7453 += 18;
                                if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) // >
                                {
                                    s.__nfbf985a0b409cfd823ca7453++;
                                }
                                else
                                {
                                    s.__nf4a8642634f5dd9ed1159f35();
                                }
                            }

                            // The loop repeats for each SEGMENT-POSITION sibling and stops at the
                            // first start tag that does not match.
                            continue;
                        }

                        break;
                    }

                    if (result.m_SEGMENT_POSITION != null)
                    {
                        result.m_SEGMENT_POSITION.TrimExcess();
                    }

                    // Releases the name slot taken before the loop.
                    --s.__n422bc3492ff34cb974613531;

                    s.__n5e747b5623309ecb8547ce49();
                }
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            
            return result;
        }
        
    }
}
