/*
 * Reads and writes an XML element whose only children are repeated DYNAMIC-PART-ALTERNATIVE
 * elements, held in one list. ToXml and WriteElement emit the opening tag, each non-null child
 * through that child's own ToXml, and then the closing tag. FromXml wraps the string in a
 * Native.XmlStreamScanner and hands it to ReadElement. ReadElement matches the child start and end
 * tags directly against the scanner's character buffer, advances the scanner's shared position
 * field, and calls DYNAMIC_PART_ALTERNATIVE.ReadElement for each item. A name written into the
 * scanner's next slot before the child loop is released after it.
 */
using ValreRex.Xml.Dialects.File_DYNAMIC_PARTDYNAMIC_PART_ALTERNATIVES;
using System.Collections.Generic;
using System.Xml;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace ValreRex.ASLL
{
    public class DYNAMIC_PARTDYNAMIC_PART_ALTERNATIVES
    {
        /// <summary>
        /// Stays null until the first child is read or a caller assigns a list; WriteElement and
        /// ReadElement both treat null as having no children.
        /// </summary>
        protected System.Collections.Generic.List<DYNAMIC_PART_ALTERNATIVE> m_DYNAMIC_PART_ALTERNATIVE;

        public System.Collections.Generic.List<DYNAMIC_PART_ALTERNATIVE> DYNAMIC_PART_ALTERNATIVE { get { return m_DYNAMIC_PART_ALTERNATIVE; } set { m_DYNAMIC_PART_ALTERNATIVE = value; } }

        /// <summary>
        /// Writes the element through WriteElement and then adds a CR LF after its closing tag.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
		    d.h.oop.__n27e57941036901c1dd22e0d4();

            WriteElement(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
        }

        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For the tag DYNAMIC-PART-ALTERNATIVES, which has 25 characters, this gives 30, and
            // that value is passed on before the opening tag is written.
            int reserveLength = 5 + sTag.Length;

            sbXml.__n25847212264bcb4a2fbc2383((uint)reserveLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)60); // <
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)62, (char)13, (char)10); // >\r\n

            // A null list still produces an empty element with both tags. Null entries are
            // skipped, so they do not come back when the XML is read again.
            if (m_DYNAMIC_PART_ALTERNATIVE != null)
            {
                foreach (global::ValreRex.ASLL.DYNAMIC_PART_ALTERNATIVE item in m_DYNAMIC_PART_ALTERNATIVE)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "DYNAMIC-PART-ALTERNATIVE", "DYNAMIC-PART-ALTERNATIVE");
                    }
                }
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag); // </
        }

        /// <summary>
        /// Expects DYNAMIC-PART-ALTERNATIVES as the root. The using block disposes the scanner
        /// after ReadElement returns, and the end-tag flag is ignored.
        /// </summary>
        public static DYNAMIC_PARTDYNAMIC_PART_ALTERNATIVES FromXml(string sXml)
        {
		    d.h.oop.__n27e57941036901c1dd22e0d4();

            unsafe
            {
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DYNAMIC-PART-ALTERNATIVES", false))
			    {
                    bool bScanEndTag;
				    return ValreRex.ASLL.DYNAMIC_PARTDYNAMIC_PART_ALTERNATIVES.ReadElement(s, out bScanEndTag);
                }
            }
        }

        /// <summary>
        /// Expects the scanner position to be just past the element name. The returned list stays
        /// null if no child matches. bScanEndTag is true when the start tag ends at once with
        /// '&gt;'; otherwise it takes whatever __nb20b79d72fb45f4d02c9b038 returns.
        /// </summary>
        internal static unsafe DYNAMIC_PARTDYNAMIC_PART_ALTERNATIVES ReadElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DYNAMIC_PARTDYNAMIC_PART_ALTERNATIVES result = new DYNAMIC_PARTDYNAMIC_PART_ALTERNATIVES();

            bScanEndTag = true;
            // When a '>' sits at the position, the code steps past it and scans for children.
            // Otherwise the result of __nb20b79d72fb45f4d02c9b038 decides whether the child loop
            // runs at all.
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
                    // Stores the expected child name in the next slot of
                    // __n47583fe7b7ca5a7c666238e6. The decrement after the loop keeps nested
                    // ReadElement calls balanced.
                    ++s.__n422bc3492ff34cb974613531;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DYNAMIC-PART-ALTERNATIVE";

                    while (true)
                    {
                        s.__n5e747b5623309ecb8547ce49();

                        // 26 covers offsets 0 to 25: the '<', the 24-character name, and the
                        // character tested at offset 25.
                        s.__n25847212264bcb4a2fbc2383(26);

                        // Compares the '<' and then the name as six 8-byte reads of four UTF-16
                        // characters each, at offsets 1 to 21. The && stops at the first mismatch,
                        // and __nc8d19c0233e2ff22d8e08c18(25) must also accept the character at
                        // offset 25.
                        if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0) == 60 // <
                                        && *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) - 18296208499474500L == 0  // DYNA
                                        && *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) - 12666661719572557L == 0  // MIC-
                                        && *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) - 23644250235273296L == 0  // PART
                                        && *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)) - 23644224465469485L == 0  // -ALT
                                        && *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17)) - 18296208499015749L == 0  // ERNA
                                        && *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 21)) - 19422142765006932L == 0  // TIVE
                                        && s.__nc8d19c0233e2ff22d8e08c18(25))
                        {
                            // Moves past the '<' and the 24-character name, which is where the
                            // child's ReadElement expects the position to be.
                            s.__nfbf985a0b409cfd823ca7453 += 25;

                            if (result.m_DYNAMIC_PART_ALTERNATIVE == null)
                            {
                                result.m_DYNAMIC_PART_ALTERNATIVE = new List<global::ValreRex.ASLL.DYNAMIC_PART_ALTERNATIVE>();
                            }

                            bool bScanChildEndTag;
                            result.m_DYNAMIC_PART_ALTERNATIVE.Add(ValreRex.ASLL.DYNAMIC_PART_ALTERNATIVE.ReadElement(s, out bScanChildEndTag));
                            // Only a child that reported content needs an end tag matched here.
                            if (bScanChildEndTag)
                            {
                                s.__n25847212264bcb4a2fbc2383(27);

                                // Reads the first two characters as one 32-bit value and the name
                                // at offsets 2 to 22. Each difference is zero only on an exact
                                // match, so the OR is nonzero if any part differs, and
                                // __ne0e72642323c3b9944a1ee93 is then called with the expected
                                // name.
                                if ((*(uint*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3080252 | *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) - 18296208499474500L | *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) - 12666661719572557L | *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) - 23644250235273296L | *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)) - 23644224465469485L | *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18)) - 18296208499015749L | *((long*)((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 22)) - 19422142765006932L) != 0)
                                {
                                    s.__ne0e72642323c3b9944a1ee93("DYNAMIC-PART-ALTERNATIVE");
                                }

                                // 2 + 24 = 26 moves past the two leading characters and the name.
                                // A '>' is consumed directly; anything else is passed to
                                // __nf4a8642634f5dd9ed1159f35.
                                s.__nfbf985a0b409cfd823ca7453 += 26;
                                if (*((ushort*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) // >
                                {
                                    s.__nfbf985a0b409cfd823ca7453++;
                                }
                                else
                                {
                                    s.__nf4a8642634f5dd9ed1159f35();
                                }
                            }

                            // Goes back for the next sibling; the first start tag that is not this
                            // child ends the loop.
                            continue;
                        }

                        break;
                    }

                    if (result.m_DYNAMIC_PART_ALTERNATIVE != null)
                    {
                        // Releases the spare capacity left over from repeated Add calls.
                        result.m_DYNAMIC_PART_ALTERNATIVE.TrimExcess();
                    }

                    // Releases the slot taken before the loop.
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
