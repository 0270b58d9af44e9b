/*
 * Converts one element that holds a repeated child list to and from XML text. ToXml writes an
 * opening tag with the caller's name, then each non-null list entry through the child's own
 * writer, then the end tag. FromXml builds a scanner over a string and hands it to the internal
 * parser. That parser reads consecutive child elements using the scanner's shared cursor and tag
 * stack. The internal methods also serve an enclosing parser that owns the scanner, because they
 * leave the cursor just after this element's content.
 */
using NamespaceAwareToxicTokenReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONS
    {
        /// <summary>
        /// Stays null until a parsed child or the setter supplies a list, so parsing never leaves
        /// an empty list here; the writer skips it when it is null.
        /// </summary>
        protected List<DDS_SERVICE_VERSION> m_DDS_SERVICE_VERSION;
        public List<DDS_SERVICE_VERSION> DDS_SERVICE_VERSION
        {
            get
            {
                return m_DDS_SERVICE_VERSION;
            }
            set
            {
                m_DDS_SERVICE_VERSION = value;
            }
        }
        /// <summary>
        /// Writes the element, then adds a CR LF pair after the end tag, which the internal writer
        /// does not add.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.First();
            DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONSToXml(sbXml, sTag);
            sbXml.append(TokenReader.cCR, TokenReader.cLF);
        }

        internal void DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONSToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF, which is four characters plus the
            // tag, with one spare; a 20-character tag reserves 25.
            int temp = 5 + sTag.Length; // Estimate
            sbXml.EnsureExtraCharBufferSize((uint)temp);
            sbXml.append('<');
            sbXml.append(sTag);
            sbXml.append('>', TokenReader.cCR, TokenReader.cLF);

            if (m_DDS_SERVICE_VERSION != null)
            {
                // Null entries are skipped, so a list of three with one null writes two child
                // elements; a null or empty list still yields the opening and end tags with
                // nothing between them.
                foreach (DDS_SERVICE_VERSION m_DDS_SERVICE_VERSION_iterator in m_DDS_SERVICE_VERSION)
                {
                    if (m_DDS_SERVICE_VERSION_iterator != null)
                    {
                        m_DDS_SERVICE_VERSION_iterator.ToXml(sbXml, "DDS-SERVICE-VERSION", "DDS-SERVICE-VERSION");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string. The flag the internal parser returns is discarded here
        /// because no enclosing element needs its closing tag checked, and the scanner is disposed
        /// when parsing ends.
        /// </summary>
        public static DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONS FromXml(string sXml)
        {
            d.h.oop.First();
            using (NamespaceAwareToxicTokenReader streamReader = new NamespaceAwareToxicTokenReader(
                        sXml, "BLACKLISTED-VERSIONS", false))
            {
                bool bScanEndTagInvisible;
                return DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONSFromXml(streamReader, out bScanEndTagInvisible);
            }
        }

        /// <summary>
        /// Reads one element at the scanner's cursor and returns a new object listing each child
        /// found, in document order. bScanEndTag tells the caller whether a closing tag still
        /// follows, the same way this method uses the flag returned by each child's parser below.
        /// </summary>
        internal static unsafe DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONS DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONSFromXml(NamespaceAwareToxicTokenReader streamReader, out bool bScanEndTag)
        {
            DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONS newObject = new DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONS();
            bScanEndTag = true;
            // A cTagEnd character at the cursor is stepped over and the content is read; otherwise
            // NextIfOpeningTag decides, and a false result skips the child loop and returns an
            // object with a null list.
            if (*(streamReader.baseDocumentPointer + streamReader.c) == (ushort)TokenReader.cTagEnd)
            {
                ++streamReader.c;
            }
            else
            {
                bScanEndTag = streamReader.NextIfOpeningTag();
            }
            if (bScanEndTag)
            {
                // Pushes the child name onto the scanner's tag stack for the loop; the pop after
                // the loop restores the depth it had on entry.
                ++streamReader.currentOpenedTag;
                streamReader.openedTags[streamReader.currentOpenedTag] = "DDS-SERVICE-VERSION";
                while (true)
                {
                    streamReader.SkipDescription();
                    // The argument is one more than the 20 characters the match below reads.
                    streamReader.ReduceCharLength(21);
                    // Matches '<' and the 19 characters after it in one test. It reads them as
                    // 64-, 32- and 16-bit words, subtracts a fixed constant from each and ORs the
                    // results, which is zero only when every word matches. Any other content ends
                    // the loop and stays at the cursor for the caller.
                    if (*(streamReader.baseDocumentPointer + streamReader.c) == '<'
                        && *(streamReader.baseDocumentPointer + (streamReader.c + 1)) == 'D'
                        && (((*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 1)) - 0x002D005300440044)
                        | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 5)) - 0x0056005200450053)
                        | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 9)) - 0x002D004500430049)
                        | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 13)) - 0x0053005200450056)
                        | (*(uint*)(streamReader.baseDocumentPointer + (streamReader.c + 17)) - 0x004F0049)
                        | (*(ushort*)(streamReader.baseDocumentPointer + (streamReader.c + 19)) - 0x4E)) == 0)
                        && streamReader.CheckEndTagReduceCharLength(20))
                    {
                        // Moves past the 20 matched characters so the child's parser starts right
                        // after the name.
                        streamReader.c += 20;
                        if (newObject.m_DDS_SERVICE_VERSION == null)
                        {
                            newObject.m_DDS_SERVICE_VERSION = new List<DDS_SERVICE_VERSION>();
                        }
                        bool bScanEndTag_DDS_SERVICE_VERSION;
                        // The list is created on the first match only, and each child is appended
                        // in document order.
                        newObject.m_DDS_SERVICE_VERSION.Add(ValreRex.ASLL.DDS_SERVICE_VERSION.DDS_SERVICE_VERSIONFromXml(streamReader, out bScanEndTag_DDS_SERVICE_VERSION));
                        if (bScanEndTag_DDS_SERVICE_VERSION)
                        {
                            streamReader.ReduceCharLength(22);
                            // Tests the 21 characters of the child's closing tag the same way. A
                            // mismatch only records a warning, and the cursor still moves 21
                            // characters before the tag end is consumed.
                            if (((*(uint*)(streamReader.baseDocumentPointer + streamReader.c) - 0x002F003C)
                                | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 2)) - 0x002D005300440044)
                                | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 6)) - 0x0056005200450053)
                                | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 10)) - 0x002D004500430049)
                                | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 14)) - 0x0053005200450056)
                                | (*(uint*)(streamReader.baseDocumentPointer + (streamReader.c + 18)) - 0x004F0049)
                                | (*(ushort*)(streamReader.baseDocumentPointer + (streamReader.c + 20)) - 0x4E)) != 0)
                            {
                                //Out of order ?
                                streamReader.AddNonOrderedWarning("DDS-SERVICE-VERSION");
                            }
                            streamReader.c += 21;
                            if (*(streamReader.baseDocumentPointer + streamReader.c) == (ushort)TokenReader.cTagEnd)
                            {
                                ++streamReader.c;
                            }
                            else
                            {
                                streamReader.ReadOpeningTagUp();
                            }
                        }
                        else
                        {
                            //Already parsed
                        }
                        continue;
                    }
                    else break;
                }

                if (newObject.m_DDS_SERVICE_VERSION != null)
                {
                    // Shrinks capacity to the count, for example from 8 to 5 after five children.
                    newObject.m_DDS_SERVICE_VERSION.TrimExcess();
                }
                --streamReader.currentOpenedTag;
                streamReader.SkipDescription();
            }
            else
            {
                streamReader.SkipDescription();
            }
            return newObject;
        }
    }
}
