/*
 * Writes and reads an element whose body is a list of SHORT_NAME_FRAGMENT children. ToXml goes
 * through cal, which writes the opening tag, each non-null item and the end tag. FromXml wraps the
 * string in an XmlStreamScanner and hands it to cam, which reads children in a loop, passing each
 * one to SHORT_NAME_FRAGMENT.aef. cal and cam work on a writer or scanner that is already
 * positioned, so they can be used on a stream that is being shared.
 */
using ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is parsed or assigned; an empty element leaves it null rather
        /// than an empty list.
        /// </summary>
        protected System.Collections.Generic.List <SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        public System.Collections.Generic.List <SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        } // SHORT_NAME_FRAGMENT
        
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            cal(sbXml, sTag);            
            
            // cal itself ends at the end tag, so the line break after it is added only here.
            sbXml.WriteChar('\r', '\n');
        }

        internal void cal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            sbXml.WriteChar('>', '\r', '\n');
            
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list holding nulls reads back shorter.
                    if (item != null)
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (var xmlInput = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The end-tag flag is not needed at top level, so it is discarded.
                bool dummy;
                return cam(xmlInput, out dummy);
            }
        }

        internal unsafe static CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS cam(global::Native.XmlStreamScanner sr, out bool bScanEndTag)
        {
            var pRet = new CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // If the start tag closes directly, the position moves past '>'; otherwise
            // ScanTagRemainder's result decides whether a body is scanned at all.
            if (sr.chBuf[sr.iBuf] == '>')
                sr.iBuf++;
            else
                bScanEndTag = sr.ScanTagRemainder();

            if (bScanEndTag)
            {
                // The expected child name is pushed onto the scanner's tag stack for the length of
                // the loop and popped after it.
                sr.iCurrentTag++;
                sr.aLastTag[sr.iCurrentTag] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    sr.SkipWhitespaces();
                    sr.EnsureRemaining(21);
                    // Characters 0 to 19 at the position are compared with fixed constants in 8-,
                    // 4- and 2-byte chunks. XOR gives zero only on an exact match, so OR-ing the
                    // chunks decides it in one test. Any mismatch, or a name that goes on past
                    // character 20, ends the loop.
                    if (sr.chBuf[sr.iBuf] != '<' || sr.chBuf[sr.iBuf + 1] != 'S' || 
                        ((*(long*) (sr.chBuf + sr.iBuf + 1) ^ 0x0052004F00480053) | 
                         (*(long*) (sr.chBuf + sr.iBuf + 5) ^ 0x0041004E002D0054) | 
                         (*(long*) (sr.chBuf + sr.iBuf + 9) ^ 0x0046002D0045004D) | 
                         (*(long*) (sr.chBuf + sr.iBuf + 13) ^ 0x004D004700410052) |
                         (*(uint*) (sr.chBuf + sr.iBuf + 17) ^ 0x004E0045u) | 
                         (sr.chBuf[sr.iBuf + 19] ^ 'T')) != 0 || 
                        !sr.IsTagNameEnd(20))
                        break;

                    sr.iBuf += 20;

                    if (pRet.m_SHORT_NAME_FRAGMENT == null)
                        pRet.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List <SHORT_NAME_FRAGMENT> ();
                    // aef reports through bContent whether the child has a body that needs a
                    // separate closing tag.
                    var oItem = ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(sr, out bool bContent);
                    pRet.m_SHORT_NAME_FRAGMENT.Add(oItem);

                    if (bContent)
                    {
                        sr.EnsureRemaining(22);
                        // This is the same kind of chunked comparison, here over 21 characters,
                        // with the first chunk covering "</". A mismatch goes to
                        // CheckForError_MissingEndTag.
                        if (((*(uint*) (sr.chBuf + sr.iBuf) ^ 0x002F003Cu) | 
                             (*(long*) (sr.chBuf + sr.iBuf + 2) ^ 0x0052004F00480053) | 
                             (*(long*) (sr.chBuf + sr.iBuf + 6) ^ 0x0041004E002D0054) | 
                             (*(long*) (sr.chBuf + sr.iBuf + 10) ^ 0x0046002D0045004D) | 
                             (*(long*) (sr.chBuf + sr.iBuf + 14) ^ 0x004D004700410052) |
                             (*(uint*) (sr.chBuf + sr.iBuf + 18) ^ 0x004E0045u) | 
                             (sr.chBuf[sr.iBuf + 20] ^ 'T')) != 0)
                            sr.CheckForError_MissingEndTag("SHORT-NAME-FRAGMENT");
                        // This moves past the 21 matched characters, so the next character must be
                        // '>' or the rest of the tag is scanned.
                        sr.iBuf += 21;
                        if (sr.chBuf[sr.iBuf] == '>')
                            sr.iBuf++;
                        else
                            sr.ScanTagRemainder_Throw();
                    }
                }
                if (pRet.m_SHORT_NAME_FRAGMENT != null)
                    pRet.m_SHORT_NAME_FRAGMENT.TrimExcess();
                sr.iCurrentTag--;
                sr.SkipWhitespaces();
            }
            else
                sr.SkipWhitespaces();
            // On either path, the scanner is left past trailing whitespace.
            return pRet;

        }

    } // class
} // namespace
