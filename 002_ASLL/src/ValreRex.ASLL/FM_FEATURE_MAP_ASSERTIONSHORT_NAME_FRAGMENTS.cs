/*
 * Converts an XML element holding a list of SHORT-NAME-FRAGMENT children to and from the wrapper
 * class. ToXml and WriteXml write the wrapper tag around each non-null child's own output. FromXml
 * starts a scanner from a string or continues an existing one. The scanner version reads
 * successive child elements through SHORT_NAME_FRAGMENT.FromXml and reports to its caller whether
 * a closing tag must still be read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS;
#pragma warning disable IDE1006
#pragma warning disable CS0414
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// FM FEATURE MAP ASSERTIONS.SHORT-NAME-FRAGMENTS class.
    /// </summary>
    public partial class FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS 
    {
        /// <summary>
        /// Stays null until parsing finds a first child. A null list is written as an element with
        /// no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// SHORT-NAME-FRAGMENT
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            // Replaces the whole list. Null is accepted, and both the writer and the null checks
            // in the parser allow for it.
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// fill a Xmlstring
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        /// <remarks></remarks>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
    		//  call class writer
             WriteXml(sbXml, sTag);
            // The line break is added only here, so nested output from WriteXml has none after the
            // end tag.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// fill a Xmlstring
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        /// <remarks></remarks>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves space for the opening tag. For a 20-character tag, 5 + 20 gives 25
            // characters.
            int n = 5 + sTag.Length;
            // reserve maximum possible capacity
            sbXml.Ensure((uint)(n)); //<>
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
				foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they leave no element in the output.
                    if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// fill class from Xmlstring
        /// </summary>
        /// <param name="sXml"></param>
        /// <remarks></remarks>
        public static FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The string entry point discards the end-tag flag, because no enclosing parser needs
            // it.
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(s, out var b);
            }
        }

        // advanced method for parsing nested entities
        internal unsafe static FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS d = new FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS(); 
            // On return, the flag tells the caller whether this element's closing tag still has to
            // be consumed, the same contract this method applies to each child below.
            bScanEndTag = true;
            // <>
            if (s.pCharMap[s.Pos] == '>')
            {
               s.Pos++;
            } 
            else
            {
               // The scanner sits just past the element name. The ScanEndTag result decides
               // whether child elements are parsed at all.
               bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name for the scanner while the children are read. It
                // is popped again after the loop.
                s.ElementNameStack[++s.ElementLevel] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    s.SkipWhitespace();
                    // Makes enough buffered characters available for the unaligned multi-character
                    // comparisons below, which read '<' plus the child name.
                    s.Ensure(21u);
                    // <SHORT-NAME-FRAGMENT
                    if (s.pCharMap[s.Pos] == '<' &&
                        s.pCharMap[s.Pos + 1] == 'S' &&
                        *((long*)(s.pCharMap + s.Pos + 1)) == 0x0052004F00480053L &&
                        *((long*)(s.pCharMap + s.Pos + 5)) == 0x0041004E002D0054L &&
                        *((long*)(s.pCharMap + s.Pos + 9)) == 0x0046002D0045004DL &&
                        *((long*)(s.pCharMap + s.Pos + 13)) == 0x004D004700410052L &&
                        *((uint*)(s.pCharMap + s.Pos + 17)) == 0x004E0045u &&
                        *((ushort*)(s.pCharMap + s.Pos + 19)) == (ushort)'T' &&
                        s.HasRemaining(20))
                    {
                        // Steps past '<' and the name, so the child parser starts at its
                        // attributes or '>', just as this method does.
                        s.Pos += 20;
                        // The list is created lazily, so an element without children leaves it
                        // null.
                        if (d.m_SHORT_NAME_FRAGMENT == null) d.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        var t = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTag2);
                        d.m_SHORT_NAME_FRAGMENT.Add(t);
                        if (bScanEndTag2)
                        {
                            // The closing tag check reads '</' plus the name, 21 characters, and
                            // needs one more character to look at afterwards.
                            s.Ensure(22u);
                            if ((*((uint*)(s.pCharMap + s.Pos)) != 0x002F003Cu ||
                                *((long*)(s.pCharMap + s.Pos + 2)) != 0x0052004F00480053L ||
                                *((long*)(s.pCharMap + s.Pos + 6)) != 0x0041004E002D0054L ||
                                *((long*)(s.pCharMap + s.Pos + 10)) != 0x0046002D0045004DL ||
                                *((long*)(s.pCharMap + s.Pos + 14)) != 0x004D004700410052L ||
                                *((uint*)(s.pCharMap + s.Pos + 18)) != 0x004E0045u ||
                                *((ushort*)(s.pCharMap + s.Pos + 20)) != (ushort)'T'))
                                    s.Restart("SHORT-NAME-FRAGMENT");
                            // Skips the closing tag's '</' and name, then consumes '>' or lets
                            // ScanEndTag handle what follows.
                            s.Pos += 21;
                            if (s.pCharMap[s.Pos] == '>')
                            {
                               s.Pos++;
                            }
                            else
                            {
                               s.ScanEndTag(); //>
                            }
                        }
                        continue;
                    }
                    // Any token that is not a child opening tag, such as this element's own
                    // closing tag, ends the loop without being consumed.
                    break;
                }
                // Releases spare capacity once the child count is final.
                if (d.m_SHORT_NAME_FRAGMENT != null) d.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.ElementLevel--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return d;
        }
    }
}
