/*
 * Converts a list of SHORT_NAME_FRAGMENT items to and from XML text. ToXml writes an opening tag,
 * each non-null item through its own ToXml, and a closing tag. FromXml opens a scanner on the text
 * and hands it to FromXml_Internal, which reads raw characters through the scanner's pointer and
 * position. FromXml_Internal keeps reading child elements as long as the next element's name
 * matches, and builds the list from them.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set {m_SHORT_NAME_FRAGMENT=value;}
        }


        /// <summary>
        /// Public entry point. It calls require before writing and adds CRLF after the closing tag,
        /// which ToXml_Internal does not do.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_Internal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // This is the size hint passed before the opening tag is written. For a 20-character
            // tag it is 25.
            int nTagCount = 5+ sTag.Length;
            sbXml.AddArrayIfNecessary((uint)nTagCount);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            #region SHORT-NAME-FRAGMENT
            // When the list is null, only the opening and closing tags are written. Null entries
            // in the list are skipped.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item1 in m_SHORT_NAME_FRAGMENT)
                {
                    if (item1 != null)
                    {
                        item1.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            #endregion
            sbXml.AppendEndTag(sTag);
        }

        public static SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (var xpm = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not used at this top level.
                return FromXml_Internal(xpm, out bScanEndTag);
            }
        }

        /// <summary>
        /// The unsafe pointer reads require the scanner to be positioned just after the element
        /// name of the opening tag.
        /// </summary>
        internal unsafe static SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS FromXml_Internal(XmlParser s, out bool bScanEndTag)
        {
            SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS m = new SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            #region
            // A '>' here closes the opening tag at once. Otherwise Scan_ToEndOfCurrentTag decides
            // whether there is content to read.
            if (s.m_pestr[s.m_iPos] == ('>'))
            { s.m_iPos++; }
            else { bScanEndTag = s.Scan_ToEndOfCurrentTag();}
            #endregion
            if (bScanEndTag)
            {
                #region
                // The child name is pushed onto the scanner's tag stack for the loop and popped at
                // the end of it.
                s.m_iCurrentTagIndex++;
                s.m_sCurrentTags[s.m_iCurrentTagIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.Scan();
                    // The buffer is checked for 21 characters, '<' plus 20 compared ones, before
                    // they are read through the pointer.
                    s.Remaining(21);
                    // The name is compared in chunks: four 8-byte reads, one 4-byte read and one
                    // 2-byte read at fixed offsets. Any element that does not match ends the loop.
                    if( s.m_pestr[s.m_iPos] == '<'
                        && s.m_pestr[s.m_iPos+1] == 'S'
                        && (*(long*)(s.m_pestr+(s.m_iPos+1)))== 23081287397408851L  
                        && (*(long*)(s.m_pestr+(s.m_iPos+5)))== 18296208496590932L 
                        && (*(long*)(s.m_pestr+(s.m_iPos+9)))== 19703441647796301L 
                        && (*(long*)(s.m_pestr+(s.m_iPos+13)))== 21673878153658450L  
                        && ((*(uint*)(s.m_pestr+(s.m_iPos+17)))== 5111877u) 
                        && ((*(ushort*)(s.m_pestr+(s.m_iPos+19)))== 84)
                        && s.YourTagAtRight(20))
                    {
                        // This moves past the 20 compared characters, so the child parser starts
                        // on the rest of its opening tag.
                        s.m_iPos += 20;
                        // The list is created lazily, so it stays null when no child element is
                        // found.
                        if(m.m_SHORT_NAME_FRAGMENT==null)
                        {
                            m.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        #region SHORT-NAME-FRAGMENT
                        bool bScanEndTag1;
                        m.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Internal(s, out bScanEndTag1));
                        // The child's closing tag is checked only when the child reported that one
                        // must be scanned. Otherwise parsing continues with the next element.
                        if(bScanEndTag1)
                        {
                            s.Remaining(22);
                        // This compares the closing-tag characters with the same chunk constants,
                        // shifted by one extra leading read of two characters. A mismatch throws.
                        if (((*(uint*)(s.m_pestr+s.m_iPos))==3080252u) 
                        && (*(long*)(s.m_pestr+(s.m_iPos+2)))== 23081287397408851L  
                        && (*(long*)(s.m_pestr+(s.m_iPos+6)))== 18296208496590932L 
                        && (*(long*)(s.m_pestr+(s.m_iPos+10)))== 19703441647796301L 
                        && (*(long*)(s.m_pestr+(s.m_iPos+14)))== 21673878153658450L  
                        && ((*(uint*)(s.m_pestr+(s.m_iPos+18)))== 5111877u) 
                        && ((*(ushort*)(s.m_pestr+(s.m_iPos+20)))== 84))
                            {}
                            else
                            {
                        s.ThrowXmlParserException_EndTagMismatch("SHORT-NAME-FRAGMENT");
                            }
                            // This skips the 21 checked characters. A '>' must follow, or an
                            // exception is thrown.
                            s.m_iPos += 21;
                            #region
                            if (s.m_pestr[s.m_iPos] == ('>'))
                            { s.m_iPos++; }
                            else
                            {
                                s.ThrowXmlParserException_NoTagClosure_NoAttribute();
                            }
                            #endregion
                        }
                        #endregion
                    }
                    else {break;}
                }
                if(m.m_SHORT_NAME_FRAGMENT != null)
                {
                    // The list's capacity is reduced to its item count once parsing ends.
                    m.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.m_iCurrentTagIndex--;
                s.Scan();
                #endregion
            }
            else {s.Scan();}
            return m;
        }
    }
}
