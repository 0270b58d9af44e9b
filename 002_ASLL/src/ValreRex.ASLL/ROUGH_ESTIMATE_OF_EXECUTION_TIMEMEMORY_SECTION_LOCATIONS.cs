/*
 * Serializes and parses an XML element that holds a list of MEMORY_SECTION_LOCATION children,
 * using the same scheme as the included-library collection above. ToXml writes the start tag, the
 * non-null entries and the end tag. FromXml2 reads consecutive child elements from a shared
 * XmlStreamScanner by calling MEMORY_SECTION_LOCATION.FromXml2. nIndex, nXmlLevel and asXmlLevel
 * are shared with that child parser, so every step must leave nIndex right after what it consumed.
 * When no child is found, the list stays null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS;
using System.Xml.Serialization;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS
    {
        /// <summary>
        /// Null until the first child is parsed; null and empty lists write identically.
        /// </summary>
        protected List<MEMORY_SECTION_LOCATION> m_MEMORY_SECTION_LOCATION;
        public List<MEMORY_SECTION_LOCATION> MEMORY_SECTION_LOCATION
        {
            get { return this.m_MEMORY_SECTION_LOCATION; }
            set { this.m_MEMORY_SECTION_LOCATION = value; }
        }
        /// <summary>
        /// Writes this object as an XML element, followed by a line break.
        /// </summary>
        /// <param name="sbXml">The XmlStreamWriter to receive the output.</param>
        /// <param name="sTag">The XML tag to write.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.ToXml2(sbXml, sTag);
            // Appends CR LF after the element; ToXml2 alone does not.
            sbXml.Write((char)0x0D);
            sbXml.Write((char)0x0A);
        }
        /// <summary>
        /// Writes this object as an XML element.
        /// </summary>
        /// <param name="sbXml">The XmlStreamWriter to receive the output.</param>
        /// <param name="sTag">The XML tag to write.</param>
        internal void ToXml2(XmlStreamWriter sbXml, string sTag)
        {
            // Covers the start tag only, sTag.Length + 5 characters: a 24-character tag reserves
            // 29. The children and the end tag lie outside this reservation.
            var nNeeded = 5 + sTag.Length;
            sbXml.Ensure((uint)nNeeded);
            // Tag start
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>');
            sbXml.Write((char)0x0D);
            sbXml.Write((char)0x0A);
            if (this.m_MEMORY_SECTION_LOCATION != null)
            {
                foreach (var item in this.m_MEMORY_SECTION_LOCATION)
                {
                    // Null entries are skipped, so a list with nulls writes fewer children than
                    // its Count.
                    if (item != null)
                    {
                        // The same string is passed as tag and expected type;
                        // MEMORY_SECTION_LOCATION decides what that means for its output.
                        item.ToXml(sbXml, "MEMORY-SECTION-LOCATION", "MEMORY-SECTION-LOCATION");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
            // Tag end
        }
        /// <summary>
        /// Parses the specified XML string into an instance of this class.
        /// </summary>
        /// <param name="sXml">The XML string to parse.</param>
        /// <remarks>Malformed XML raises a <see cref="XmlScanException" /> with additional information.</remarks>
        public static ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS FromXml(string sXml)
        {
            // The scanner is disposed on return or exception; the end-tag flag is discarded.
            using (XmlScanner s = new XmlScanner(sXml, "MEMORY-SECTION-LOCATIONS", false))
            {
                return ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS.FromXml2(s, out _);
            }
        }
        internal static unsafe ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS FromXml2(XmlScanner s, out bool bScanEndTag)
        {
            ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS item = new ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS();
            bScanEndTag = true;
            // An immediate '>' is consumed directly; otherwise SkipAttributesAndEndOfElementTag
            // skips the attributes and reports whether content follows.
            if (*(ushort*)(s.pbData + (s.nIndex * 2)) == '>')
            {
                s.nIndex += 1;
            }
            else
            {
                bScanEndTag = s.SkipAttributesAndEndOfElementTag();
            }
            if (bScanEndTag == true)
            {
                // Pushes a level name onto the scanner's stack; the nXmlLevel-- below pops it.
                s.nXmlLevel++;
                s.asXmlLevel[s.nXmlLevel] = "MEMORY-SECTION-LOCATION";
                while (true)
                {
                    s.SkipWhitespace();
                    // Makes 25 characters readable so the unchecked reads below, which reach 24
                    // characters ahead, stay inside the data.
                    s.Ensure(25);
                    // Mixes 8-, 4- and 2-byte reads so the packed constants cover the name
                    // exactly. The OR of all differences is zero only on a full match; anything
                    // else ends the loop.
                    if (*(ushort*)(s.pbData + (s.nIndex * 2)) != '<' || *(ushort*)(s.pbData + ((s.nIndex + 1) * 2)) != 'M' || ((*(long*)(s.pbData + ((s.nIndex + 1) * 2)) - 22236853877145677L) | (*(long*)(s.pbData + ((s.nIndex + 5) * 2)) - 23362616346345554L) | (*(long*)(s.pbData + ((s.nIndex + 9) * 2)) - 20548034081521733L) | (*(long*)(s.pbData + ((s.nIndex + 13) * 2)) - 21392291508650063L) | (*(long*)(s.pbData + ((s.nIndex + 17) * 2)) - 23644177220960335L) | (*(uint*)(s.pbData + ((s.nIndex + 21) * 2)) - 5177417L) | (*(ushort*)(s.pbData + ((s.nIndex + 23) * 2)) - 78)) != 0 || !s.IsAvailable(24))
                    {
                        break;
                    }
                    // Steps over '<' and the 23 compared characters, so the child parser starts
                    // right after its element name.
                    s.nIndex += 24;
                    if (item.m_MEMORY_SECTION_LOCATION == null)
                    {
                        item.m_MEMORY_SECTION_LOCATION = new List<MEMORY_SECTION_LOCATION>();
                    }
                    bool bChildEndTag;
                    // Full qualification is needed because inside this class the simple name
                    // MEMORY_SECTION_LOCATION binds to the list property, not the type.
                    item.m_MEMORY_SECTION_LOCATION.Add(ValreRex.ASLL.MEMORY_SECTION_LOCATION.FromXml2(s, out bChildEndTag));
                    // An end tag is read only when the child reported content.
                    if (bChildEndTag)
                    {
                        s.Ensure(26);
                        // Checks a two-character prefix, then the same constants as the start-tag
                        // test shifted by one character. On a mismatch, SkipEndTag receives the
                        // expected name.
                        if (((*(uint*)(s.pbData + (s.nIndex * 2)) - 3080252L) | (*(long*)(s.pbData + ((s.nIndex + 2) * 2)) - 22236853877145677L) | (*(long*)(s.pbData + ((s.nIndex + 6) * 2)) - 23362616346345554L) | (*(long*)(s.pbData + ((s.nIndex + 10) * 2)) - 20548034081521733L) | (*(long*)(s.pbData + ((s.nIndex + 14) * 2)) - 21392291508650063L) | (*(long*)(s.pbData + ((s.nIndex + 18) * 2)) - 23644177220960335L) | (*(uint*)(s.pbData + ((s.nIndex + 22) * 2)) - 5177417L) | (*(ushort*)(s.pbData + ((s.nIndex + 24) * 2)) - 78)) != 0)
                        {
                            s.SkipEndTag("MEMORY-SECTION-LOCATION");
                        }
                        s.nIndex += 25;
                        // '>' is consumed directly; any other character is handed to
                        // SkipRestOfEndTag.
                        if (*(ushort*)(s.pbData + (s.nIndex * 2)) == '>')
                        {
                            s.nIndex += 1;
                        }
                        else
                        {
                            s.SkipRestOfEndTag();
                        }
                    }
                }
                if (item.m_MEMORY_SECTION_LOCATION != null)
                {
                    // Releases spare capacity once every child has been read.
                    item.m_MEMORY_SECTION_LOCATION.TrimExcess();
                }
                // Pops the level pushed before the loop, keeping the scanner's stack balanced for
                // the parent parser.
                s.nXmlLevel--;
                s.SkipWhitespace();
            }
            else
            {
                // An element without content returns with a null list.
                s.SkipWhitespace();
            }
            return (ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS)item;
        }
    }
}
