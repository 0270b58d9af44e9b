/*
 * Serializes and parses an XML element that holds a list of
 * ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF children. ToXml writes
 * the start tag, then each non-null entry through the child's ToXml, then the end tag. FromXml
 * wraps a string in an XmlStreamScanner and hands it to FromXml2, which reads consecutive child
 * elements by calling the child's FromXml2 on the same scanner. The scanner's nIndex, nXmlLevel
 * and asXmlLevel are shared with the child parser, so every step must leave nIndex just past what
 * it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS;
using System.Xml.Serialization;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS
    {
        /// <summary>
        /// Null until the first child is parsed; ToXml2 writes only the start and end tags for both
        /// null and empty lists.
        /// </summary>
        protected List<ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF> m_INCLUDED_LIBRARY_REF;
        public List<ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF> INCLUDED_LIBRARY_REF
        {
            get { return this.m_INCLUDED_LIBRARY_REF; }
            set { this.m_INCLUDED_LIBRARY_REF = value; }
        }
        /// <summary>
        /// Writes this object as an XML element, followed by a line break.
        /// </summary>
        /// <param name="sbXml">The XmlStreamWriter to receive the output.</param>
        /// <param name="sTag">The XML tag to write.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.ToXml2(sbXml, sTag);
            // Appends CR LF after the element; ToXml2 alone leaves it out.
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
            // Reserves room for the start tag only: '<', the name, '>' and CR LF take sTag.Length
            // + 4 of the sTag.Length + 5 characters, so a 20-character tag reserves 25. The
            // children and the end tag are written by calls outside this reservation.
            var nNeeded = 5 + sTag.Length;
            sbXml.Ensure((uint)nNeeded);
            // Tag start
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>');
            sbXml.Write((char)0x0D);
            sbXml.Write((char)0x0A);
            if (this.m_INCLUDED_LIBRARY_REF != null)
            {
                foreach (var item in this.m_INCLUDED_LIBRARY_REF)
                {
                    // Null entries are skipped, so a list containing nulls writes fewer children
                    // than its Count.
                    if (item != null)
                    {
                        // The type argument is the exact name the child compares against, so the
                        // child writes no xsi:type attribute here.
                        item.ToXml(sbXml, "INCLUDED-LIBRARY-REF", "ROUGH-ESTIMATE-OF-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF");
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
        public static ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS FromXml(string sXml)
        {
            // The scanner is disposed whether parsing returns or throws; the end-tag flag is
            // discarded because no caller uses it.
            using (XmlScanner s = new XmlScanner(sXml, "INCLUDED-LIBRARY-REFS", false))
            {
                return ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS.FromXml2(s, out _);
            }
        }
        internal static unsafe ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS FromXml2(XmlScanner s, out bool bScanEndTag)
        {
            ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS item = new ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS();
            bScanEndTag = true;
            // An immediate '>' means the tag has no attributes, so it is consumed directly.
            // Otherwise SkipAttributesAndEndOfElementTag moves past the attributes and reports
            // whether content follows.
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
                // Pushes a level name onto the scanner's stack; the nXmlLevel-- after the loop
                // pops it, and the two must stay paired.
                s.nXmlLevel++;
                s.asXmlLevel[s.nXmlLevel] = "INCLUDED-LIBRARY-REF";
                while (true)
                {
                    s.SkipWhitespace();
                    // Makes enough characters readable for the unchecked pointer reads below,
                    // which reach 21 characters from nIndex.
                    s.Ensure(22);
                    // Each 8-byte read covers four UTF-16 characters. Subtracting a packed
                    // constant and OR-ing all the differences gives zero only when every character
                    // matches. Any other input, such as this element's own end tag (its second
                    // character is not 'I'), stops the loop.
                    if (*(ushort*)(s.pbData + (s.nIndex * 2)) != '<' || *(ushort*)(s.pbData + ((s.nIndex + 1) * 2)) != 'I' || ((*(long*)(s.pbData + ((s.nIndex + 1) * 2)) - 21392385997930569L) | (*(long*)(s.pbData + ((s.nIndex + 5) * 2)) - 19140594773524565L) | (*(long*)(s.pbData + ((s.nIndex + 9) * 2)) - 18577662000496685L) | (*(long*)(s.pbData + ((s.nIndex + 13) * 2)) - 25051625118826578L) | (*(long*)(s.pbData + ((s.nIndex + 17) * 2)) - 19703544727863341L)) != 0 || !s.IsAvailable(21))
                    {
                        break;
                    }
                    // Steps over '<' and the 20 compared characters, so the child's FromXml2
                    // starts just after its element name.
                    s.nIndex += 21;
                    // Creating the list lazily keeps it null when the element has no children.
                    if (item.m_INCLUDED_LIBRARY_REF == null)
                    {
                        item.m_INCLUDED_LIBRARY_REF = new List<ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF>();
                    }
                    bool bChildEndTag;
                    item.m_INCLUDED_LIBRARY_REF.Add(ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF.FromXml2(s, out bChildEndTag));
                    // An end tag follows only when the child reported content; a self-closing
                    // child has already been fully consumed.
                    if (bChildEndTag)
                    {
                        s.Ensure(23);
                        // Checks a two-character prefix, then the same packed constants as the
                        // start-tag test shifted by one character. On a mismatch, SkipEndTag is
                        // given the expected name.
                        if (((*(uint*)(s.pbData + (s.nIndex * 2)) - 3080252L) | (*(long*)(s.pbData + ((s.nIndex + 2) * 2)) - 21392385997930569L) | (*(long*)(s.pbData + ((s.nIndex + 6) * 2)) - 19140594773524565L) | (*(long*)(s.pbData + ((s.nIndex + 10) * 2)) - 18577662000496685L) | (*(long*)(s.pbData + ((s.nIndex + 14) * 2)) - 25051625118826578L) | (*(long*)(s.pbData + ((s.nIndex + 18) * 2)) - 19703544727863341L)) != 0)
                        {
                            s.SkipEndTag("INCLUDED-LIBRARY-REF");
                        }
                        s.nIndex += 22;
                        // After the name, '>' is consumed directly; any other character is left to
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
                if (item.m_INCLUDED_LIBRARY_REF != null)
                {
                    // Drops unused list capacity once the element has been fully read.
                    item.m_INCLUDED_LIBRARY_REF.TrimExcess();
                }
                s.nXmlLevel--;
                s.SkipWhitespace();
            }
            else
            {
                // An element without content returns with a null list.
                s.SkipWhitespace();
            }
            return (ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS)item;
        }
    }
}
