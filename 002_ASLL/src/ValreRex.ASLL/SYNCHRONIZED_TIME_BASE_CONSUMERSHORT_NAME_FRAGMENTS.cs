/*
 * Serializes and parses a container element holding a list of SHORT-NAME-FRAGMENT children. The
 * container has no attributes of its own. ToXml writes the open tag, delegates each non-null item
 * to that item's ToXml, then writes the closing tag. The parsing Helper pushes the child tag name
 * onto the scanner's tag stack and loops while the next tag is a child start tag. It parses each
 * child with SHORT_NAME_FRAGMENT.Helper and checks the child's end tag, then pops the stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    using ValreRex.ASLL;
    
    public partial class SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS
    {
        
        #region Fields

        /// <summary>
        /// Stays null after parsing when no child was found. ToXml treats null and empty alike and
        /// writes no children.
        /// </summary>
        protected List <SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        #endregion
        
        #region Properties
        
        public List <SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        #endregion
        
        #region ToXml methods

        public void ToXml (XmlStreamWriter sbXml, string sTag)
        {

            Helper(sbXml, sTag);
            sbXml.Write('\r', '\n');

        }

        internal void Helper (XmlStreamWriter sbXml, string sTag)
        {

            unchecked {
                
                // Covers only '<', the tag, '>' and CR LF; children reserve their own space.
                // Example: a 20-character tag needs 24 and reserves 25.
                int sizeNeeded = 5 + sTag.Length;
                
                sbXml.Ensure((uint)sizeNeeded);
                sbXml.Write('<');
                sbXml.Write(sTag);
                sbXml.Write('>', '\r', '\n');
            
                if (m_SHORT_NAME_FRAGMENT != null)
                {
                
                    // Null entries are skipped silently, so the written child count can be lower
                    // than the list's Count.
                    foreach (SHORT_NAME_FRAGMENT arrayItem in m_SHORT_NAME_FRAGMENT)
                    {
                        
                        if (arrayItem != null)
                        {
                            arrayItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                        }
                    }
                }
                sbXml.WriteClosingTag(sTag);
            }
        }
        #endregion

        #region FromXml Methods

        /// <summary>
        /// The scanner is created for the SHORT-NAME-FRAGMENTS root and disposed on exit; the
        /// end-tag flag is discarded.
        /// </summary>
        public static SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS FromXml(string sXml) {

            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {

                bool scanEndTag = false;

                return Helper(s, out scanEndTag);

            }
        }

        internal unsafe static SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS Helper(XmlScanner s, out bool bScanEndTag) {
            
            SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS rVal = new SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS();
            
            // A '>' means children may follow. Otherwise ScanStartIfNoSingleTag decides whether
            // there is content to read.
            bScanEndTag = true;
            if(*(ushort*)(s.pByteStream + 2u * s.StringLengthPos) == '>')
                s.StringLengthPos += 1u;
            else
                bScanEndTag = s.ScanStartIfNoSingleTag();
            
            if(bScanEndTag){
                
                // NextTagIndex++ pushes the child name onto s.tags, and NextTagIndex-- after the
                // loop pops it. Both must stay paired on every path that returns normally.
                s.NextTagIndex++;
                s.tags[s.NextTagIndex] = "SHORT-NAME-FRAGMENT";
                
                while (true) {
                    s.SkipWhiteSpacesFast();
                    // The start-tag test reads '<' and 19 more characters, so 20 in total.
                    s.Ensure(21);
                    
                    // The test matches '<' followed by the child name, using a first-character
                    // filter and then OR-ed XOR words. The check needs EnsureW(20) to succeed too.
                    // The cursor moves 20 characters, to just after the name, where the child
                    // Helper reads attributes.
                    if((*(ushort*)(s.pByteStream + 2u * (s.StringLengthPos)) == '<') && (*(ushort*)(s.pByteStream + 2u * (s.StringLengthPos+1)) == 'S') && (((*(ulong*)(s.pByteStream + 2u * (s.StringLengthPos+1))  ^ 0x0052004F00480053ul /* 53UL, 0048UL, 004FUL, 0052UL */) | (*(ulong*)(s.pByteStream + 2u * (s.StringLengthPos+5))  ^ 0x0041004E002D0054ul /* 54UL, 002DUL, 004EUL, 0041UL */) | (*(ulong*)(s.pByteStream + 2u * (s.StringLengthPos+9))  ^ 0x0046002D0045004Dul /* 4DUL, 0045UL, 002DUL, 0046UL */) | (*(ulong*)(s.pByteStream + 2u * (s.StringLengthPos+13))  ^ 0x004D004700410052ul /* 52UL, 0041UL, 0047UL, 004DUL */) | (*(uint*)(s.pByteStream + 2u * (s.StringLengthPos+17))  ^ 0x004E0045u /* 45U, 004EU */) | (*(ushort*)(s.pByteStream + 2u * (s.StringLengthPos+19))  ^ 0x0054u /* 54U */)) == 0ul) && s.EnsureW(20)) {
                        s.StringLengthPos += 20u;
                        // The list is created only on the first match, so an element with no
                        // children leaves the field null.
                        if (rVal.m_SHORT_NAME_FRAGMENT == null) {
                            rVal.m_SHORT_NAME_FRAGMENT = new List <SHORT_NAME_FRAGMENT>();   
                        }
                        bool shortNameFragmentScanEndTag;
                        rVal.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Helper(s, out shortNameFragmentScanEndTag));
                        // When the child has content, its end tag must follow. That is '</' plus
                        // the name, 21 characters, then '>': 22 characters in all, which is why
                        // Ensure(22) is called.
                        if(shortNameFragmentScanEndTag) {
                            s.Ensure(22);
                            if(((*(uint*)(s.pByteStream + 2u * s.StringLengthPos) ^ 0x002F003Cu /* 3CU, 002FU */) | (*(ulong*)(s.pByteStream + 2u * (s.StringLengthPos+2))  ^ 0x0052004F00480053ul /* 53UL, 0048UL, 004FUL, 0052UL */) | (*(ulong*)(s.pByteStream + 2u * (s.StringLengthPos+6))  ^ 0x0041004E002D0054ul /* 54UL, 002DUL, 004EUL, 0041UL */) | (*(ulong*)(s.pByteStream + 2u * (s.StringLengthPos+10))  ^ 0x0046002D0045004Dul /* 4DUL, 0045UL, 002DUL, 0046UL */) | (*(ulong*)(s.pByteStream + 2u * (s.StringLengthPos+14))  ^ 0x004D004700410052ul /* 52UL, 0041UL, 0047UL, 004DUL */) | (*(uint*)(s.pByteStream + 2u * (s.StringLengthPos+18))  ^ 0x004E0045u /* 45U, 004EU */) | (*(ushort*)(s.pByteStream + 2u * (s.StringLengthPos+20))  ^ 0x0054u /* 54U */)) != 0ul) {
                                s.ReportErrorExpectedEndTag("SHORT-NAME-FRAGMENT");
                            }
                            s.StringLengthPos += 21u;
                            if(*(ushort*)(s.pByteStream + 2u * s.StringLengthPos) == '>')
                                s.StringLengthPos += 1u;
                            else
                                s.ReportErrorExpectedEndTagClosure();
                        }
                    }
                    else {
                        // Anything that is not a child start tag ends the loop, usually this
                        // container's own closing tag. This method leaves that tag for its caller.
                        break;
                    }
                }
                // TrimExcess drops the spare capacity left by repeated Add calls once the final
                // count is known.
                if (rVal.m_SHORT_NAME_FRAGMENT != null) {
                    rVal.m_SHORT_NAME_FRAGMENT.TrimExcess();   
                }
                
                s.NextTagIndex--;
                s.SkipWhiteSpacesFast();
            }
            else
                s.SkipWhiteSpacesFast();

            return rVal;
        }
        #endregion
        
    }
}
