/*
 * Reads and writes an XML element whose body is a list of SHORT-NAME-FRAGMENT children. For
 * output, ToXml wraps _ToXml, which writes the open tag, each non-null child through the child's
 * own ToXml and then the closing tag. For input, FromXml wraps the string in a scanner and
 * _FromXml reads consecutive child start tags, handing each one to SHORT_NAME_FRAGMENT.aef. The
 * scanner's read pointer, read position and tag-stack depth are shared with the child parser, so
 * every step advances the same cursor.
 */
using XPressParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNALSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Describes I-SIGNAL SHORT-NAME-FRAGMENTS Class
    /// </summary>
    public partial class I_SIGNALSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// This member holds the section of the xml definition declared as 
        /// SHORT-NAME-FRAGMENT Element
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        #region public accessor
        /// <summary>
        /// Stays null when nothing was parsed, because the parser creates the list only on the
        /// first child; the setter replaces the list without copying it.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        #endregion
        
        /// <summary>
        /// To convert to XML from a XmlStreamWriter
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            _ToXml(sbXml, sTag);
            // _ToXml ends with the closing tag, so only this public entry adds the trailing CR LF.
            sbXml.Append('\r', '\n');
        }

        #region Internal functions
        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // '<', the tag, '>', CR and LF take four characters plus the tag length, so a
            // 20-character tag asks for 25.
            sbXml.EnforceLength((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list yields an element with only its open and closing tags.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach(SHORT_NAME_FRAGMENT tShortnamefragment in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so fewer children can be written than the list
                    // holds.
                    if (tShortnamefragment != null)
                        tShortnamefragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }

            sbXml.EndNode(sTag);
        }
        #endregion Internal functions
        
        #region Static functions
        /// <summary>
        /// Creates a object of this type from a string, typically the complete contents
        /// of a file. The value must exist! 
        /// </summary>
        /// <param name="sXml">string</param>
        /// <returns>I_SIGNALSHORT_NAME_FRAGMENTS</returns>
        public static I_SIGNALSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XPressParser sXm = new XPressParser(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The out flag is discarded, since a whole-document parse has no enclosing element
                // to close.
                return _FromXml(sXm, out _);
            }
        }
        #endregion

        #region Internal generated functions
        internal static unsafe I_SIGNALSHORT_NAME_FRAGMENTS _FromXml(XPressParser s, out bool bScanEndTag)
        {
            I_SIGNALSHORT_NAME_FRAGMENTS anchor = new I_SIGNALSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' ends the start tag normally; otherwise ScanNoChild decides, and false skips
            // the body and returns an empty object.
            if (s.pcRead[s.piRead] == '>')
                s.piRead++;
            else
                bScanEndTag = s.ScanNoChild();
            if (bScanEndTag)
            {
                // Pushes the expected child name one level deeper; it is popped after the loop, so
                // both must stay paired.
                s.iCloseTagDepth++;
                s.acTagStack[s.iCloseTagDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhite();
                    // 21 characters cover '<', the 19-character name and the one character that
                    // ScanEndTag checks at offset 20.
                    s.EnforceLength(21);

                    // Start tag "<SHORT-NAME-FRAGMENT", compared in blocks of characters
                    char* pc = s.pcRead + s.piRead;
                    // Any other text, including the container's own closing tag, ends the loop.
                    if (pc[0] != '<' || pc[1] != 'S'
                        || *(long*)(pc + 1) != 0x0052004F00480053L    // "SHOR"
                        || *(long*)(pc + 5) != 0x0041004E002D0054L    // "T-NA"
                        || *(long*)(pc + 9) != 0x0046002D0045004DL    // "ME-F"
                        || *(long*)(pc + 13) != 0x004D004700410052L   // "RAGM"
                        || *(uint*)(pc + 17) != 0x004E0045u           // "EN"
                        || pc[19] != 'T'
                        || !s.ScanEndTag(20u))
                        break;
                    // Moves past '<' and the name, leaving any attributes or '>' for aef.
                    s.piRead += 20u; // shift over start tag name

                    if (anchor.m_SHORT_NAME_FRAGMENT == null)
                        anchor.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                    anchor.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bUnparsedChild));
                    // When the flag is set, the child's end tag is still unread and is consumed
                    // here.
                    if (bUnparsedChild)
                    {
                        // 22 characters cover "</", the name and the character that follows it.
                        s.EnforceLength(22);

                        // End tag "</SHORT-NAME-FRAGMENT"
                        pc = s.pcRead + s.piRead;
                        if (*(uint*)pc != 0x002F003Cu                 // "</"
                            || *(long*)(pc + 2) != 0x0052004F00480053L    // "SHOR"
                            || *(long*)(pc + 6) != 0x0041004E002D0054L    // "T-NA"
                            || *(long*)(pc + 10) != 0x0046002D0045004DL   // "ME-F"
                            || *(long*)(pc + 14) != 0x004D004700410052L   // "RAGM"
                            || *(uint*)(pc + 18) != 0x004E0045u           // "EN"
                            || pc[20] != 'T')
                            s.SkipToEndTag("SHORT-NAME-FRAGMENT");
                        s.piRead += 21u; // shift over end tag name

                        // Anything other than '>' after the name is skipped up to the tag's close.
                        if (s.pcRead[s.piRead] == '>')
                            s.piRead++;
                        else
                            s.SkipToTagClose();
                    }
                }
                if (anchor.m_SHORT_NAME_FRAGMENT != null)
                    anchor.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.iCloseTagDepth--;
                s.SkipWhite();
            }
            else
            {
                s.SkipWhite();
            }
            return anchor;
        }
        #endregion
    }
}
