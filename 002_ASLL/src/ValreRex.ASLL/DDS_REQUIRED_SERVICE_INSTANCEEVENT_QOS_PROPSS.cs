/*
 * Reads and writes an element made of repeated child elements, kept as a list. Writing emits the
 * caller-named opening tag, lets each non-null entry write itself, and closes the tag. Reading
 * opens a scanner on a string and delegates to an internal parser. That parser walks the scanner's
 * cursor over matching children, one after another, and pushes and pops the scanner's tag stack
 * around the loop. An enclosing parser can call the internal methods directly, because they leave
 * the cursor after this element's content and report whether a closing tag remains.
 */
using NamespaceAwareToxicTokenReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSS
    {
        /// <summary>
        /// Null until parsing finds a child or the setter assigns a list, so the parser never
        /// leaves an empty list; writing treats null as no children.
        /// </summary>
        protected List<DDS_EVENT_QOS_PROPS> m_DDS_EVENT_QOS_PROPS;
        public List<DDS_EVENT_QOS_PROPS> DDS_EVENT_QOS_PROPS
        {
            get
            {
                return m_DDS_EVENT_QOS_PROPS;
            }
            set
            {
                m_DDS_EVENT_QOS_PROPS = value;
            }
        }
        /// <summary>
        /// Writes the element and then a CR LF pair after its end tag, which the internal writer
        /// omits.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.First();
            DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSSToXml(sbXml, sTag);
            sbXml.append(TokenReader.cCR, TokenReader.cLF);
        }

        internal void DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSSToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Four fixed characters ('<', '>', CR, LF) plus the tag, with one spare; a
            // 16-character tag reserves 21.
            int temp = 5 + sTag.Length; // Estimate
            sbXml.EnsureExtraCharBufferSize((uint)temp);
            sbXml.append('<');
            sbXml.append(sTag);
            sbXml.append('>', TokenReader.cCR, TokenReader.cLF);

            if (m_DDS_EVENT_QOS_PROPS != null)
            {
                // Entries that are null are skipped, so two real entries and one null produce two
                // child elements; with no list, only the opening and end tags are written.
                foreach (DDS_EVENT_QOS_PROPS m_DDS_EVENT_QOS_PROPS_iterator in m_DDS_EVENT_QOS_PROPS)
                {
                    if (m_DDS_EVENT_QOS_PROPS_iterator != null)
                    {
                        m_DDS_EVENT_QOS_PROPS_iterator.ToXml(sbXml, "DDS-EVENT-QOS-PROPS", "DDS-EVENT-QOS-PROPS");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string. The returned closing-tag flag is dropped because no outer element
        /// exists to check against, and the using block disposes the scanner.
        /// </summary>
        public static DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSS FromXml(string sXml)
        {
            d.h.oop.First();
            using (NamespaceAwareToxicTokenReader streamReader = new NamespaceAwareToxicTokenReader(
                        sXml, "EVENT-QOS-PROPSS", false))
            {
                bool bScanEndTagInvisible;
                return DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSSFromXml(streamReader, out bScanEndTagInvisible);
            }
        }

        /// <summary>
        /// Parses one element starting at the scanner's cursor into a new object. The out flag
        /// reports whether the caller still has a closing tag to read, the same flag this method
        /// receives from each child's parser and acts on below.
        /// </summary>
        internal static unsafe DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSS DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSSFromXml(NamespaceAwareToxicTokenReader streamReader, out bool bScanEndTag)
        {
            DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSS newObject = new DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSS();
            bScanEndTag = true;
            // Stepping over a cTagEnd goes straight to the content; otherwise NextIfOpeningTag
            // decides, and false returns an object with a null list without entering the loop.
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
                // The child name is pushed for the duration of the loop and popped after it, which
                // keeps the stack depth balanced.
                ++streamReader.currentOpenedTag;
                streamReader.openedTags[streamReader.currentOpenedTag] = "DDS-EVENT-QOS-PROPS";
                while (true)
                {
                    streamReader.SkipDescription();
                    // Passes one more than the 20 characters that the test below reads.
                    streamReader.ReduceCharLength(21);
                    // Compares '<' and the next 19 characters as word-sized reads, each minus a
                    // fixed constant; OR-ing the differences gives zero only when all words match.
                    // The first non-matching content breaks the loop and is left at the cursor.
                    if (*(streamReader.baseDocumentPointer + streamReader.c) == '<'
                        && *(streamReader.baseDocumentPointer + (streamReader.c + 1)) == 'D'
                        && (((*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 1)) - 0x002D005300440044)
                        | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 5)) - 0x004E004500560045)
                        | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 9)) - 0x004F0051002D0054)
                        | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 13)) - 0x00520050002D0053)
                        | (*(uint*)(streamReader.baseDocumentPointer + (streamReader.c + 17)) - 0x0050004F) | (*(ushort*)(streamReader.baseDocumentPointer + (streamReader.c + 19)) - 0x53)) == 0)
                        && streamReader.CheckEndTagReduceCharLength(20))
                    {
                        // Skips the 20 matched characters so the child's parser begins right after
                        // the name.
                        streamReader.c += 20;
                        if (newObject.m_DDS_EVENT_QOS_PROPS == null)
                        {
                            newObject.m_DDS_EVENT_QOS_PROPS = new List<DDS_EVENT_QOS_PROPS>();
                        }
                        bool bScanEndTag_DDS_EVENT_QOS_PROPS;
                        // Children are appended in the order they appear; the list exists only
                        // once the first one is found.
                        newObject.m_DDS_EVENT_QOS_PROPS.Add(ValreRex.ASLL.DDS_EVENT_QOS_PROPS.DDS_EVENT_QOS_PROPSFromXml(streamReader, out bScanEndTag_DDS_EVENT_QOS_PROPS));
                        if (bScanEndTag_DDS_EVENT_QOS_PROPS)
                        {
                            streamReader.ReduceCharLength(22);
                            // Checks the child's 21-character closing tag with the same
                            // word-compare method. A mismatch adds a warning but does not stop
                            // parsing, and the cursor advances 21 characters regardless.
                            if (((*(uint*)(streamReader.baseDocumentPointer + streamReader.c) - 0x002F003C)
                                | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 2)) - 0x002D005300440044)
                                | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 6)) - 0x004E004500560045)
                                | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 10)) - 0x004F0051002D0054)
                                | (*(long*)(streamReader.baseDocumentPointer + (streamReader.c + 14)) - 0x00520050002D0053)
                                | (*(uint*)(streamReader.baseDocumentPointer + (streamReader.c + 18)) - 0x0050004F) | (*(ushort*)(streamReader.baseDocumentPointer + (streamReader.c + 20)) - 0x53)) != 0)
                            {
                                //Out of order ?
                                streamReader.AddNonOrderedWarning("DDS-EVENT-QOS-PROPS");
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

                if (newObject.m_DDS_EVENT_QOS_PROPS != null)
                {
                    // Drops spare capacity, so five children in a list of capacity 8 leave
                    // capacity 5.
                    newObject.m_DDS_EVENT_QOS_PROPS.TrimExcess();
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
