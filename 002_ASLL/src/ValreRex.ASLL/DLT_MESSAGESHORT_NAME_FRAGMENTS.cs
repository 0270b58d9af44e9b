/*
 * Holds the list of SHORT-NAME-FRAGMENT children of a SHORT-NAME-FRAGMENTS element and converts
 * that list to and from XML. ToXml writes the opening tag, each non-null fragment in order, the
 * closing tag and a line break. FromXml wraps a string in a scanner and passes it to the internal
 * reader. That reader matches each child's tag name character by character against the scanner's
 * buffer and hands each fragment's body to SHORT_NAME_FRAGMENT's reader. The list stays null
 * unless at least one fragment was read.
 */
using CXmlScannerEx = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_MESSAGESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public   partial class DLT_MESSAGESHORT_NAME_FRAGMENTS
    {
      


        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT>  m_SHORT_NAME_FRAGMENT;
        /// <summary>
        ///  Partial name
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                   // Returns null when no fragment was read, not an empty list.
                   return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                // Stores the given list reference, so later changes to that list appear in the XML
                // written.
                m_SHORT_NAME_FRAGMENT=value;
            }
        }






        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LicenseGuard.DeActivated();
            this.ToXml_ca2f5394_b1b5_4480_9431_ff374fc3e289(sbXml, sTag);
             	   // The internal writer ends at the closing tag, and this public entry appends CR
             	   // LF after it.
             	   sbXml.Write('\r','\n') ;
        }



        internal void ToXml_ca2f5394_b1b5_4480_9431_ff374fc3e289(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag name, '>' and CR LF. For "SHORT-NAME-FRAGMENTS" (20
            // characters) it asks for 25.
            int rrequiredLength = 5 + sTag.Length;
            sbXml.EnsureLength((uint)rrequiredLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

           

            // A null list yields an element with only opening and closing tags. Null entries are
            // skipped, so they are lost when the XML is written and read back.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
                {
                    if (fragment != null)
                    {
                        // Every fragment is written under the fixed child tag name, independent of
                        // sTag.
                        fragment.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
                    }
                }
            }
     
 
 
            sbXml.WriteClosingTag( sTag);
        }



      



        public static DLT_MESSAGESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            LicenseGuard.DeActivated();
            // The scanner is disposed after parsing. The end-tag flag from the reader is ignored
            // here.
            using (var s = new CXmlScannerEx(sXml, @"SHORT-NAME-FRAGMENTS", false))
            {
                bool t;
                return FromXml_ca2f5394_b1b5_4480_9431_ff374fc3e289(s, out t);
            }
        }



        internal static unsafe DLT_MESSAGESHORT_NAME_FRAGMENTS FromXml_ca2f5394_b1b5_4480_9431_ff374fc3e289
        (CXmlScannerEx s, out bool bScanEndTag)
        {
            DLT_MESSAGESHORT_NAME_FRAGMENTS result = new DLT_MESSAGESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(s.pszScan + s.pos) == '>')
            {
                s.pos += 1;
            }
            else
            {
                // '>' means the element has content; otherwise EndTag() decides. Its result also
                // goes back through bScanEndTag, so the caller knows whether a closing tag remains
                // to be read.
                bScanEndTag = s.EndTag();
            }

            if (bScanEndTag == true)
            {
                // Steps one level down and records the expected child tag at that depth. The
                // decrement after the loop restores the caller's level.
                s.depth++;
                s.sTagStack[s.depth] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.Spaces();
                    // Twenty-one characters cover '<', the nineteen of SHORT-NAME-FRAGMENT and the
                    // one at offset 20 that IsNameEnd is given.
                    s.EnsureBufUsable(21);
                    // The first 16 name characters are compared four at a time through 64-bit
                    // reads, low bits holding the first character. The last three are checked as
                    // one 32-bit pair and one 16-bit character, since 19 does not fill whole
                    // groups of four. The single 'S' test rejects most other tags early. Any
                    // mismatch, such as the parent's closing tag, ends the loop without consuming
                    // anything.
                    if ((*(s.pszScan + s.pos) != '<') ||
                        (*(s.pszScan + s.pos + 1) != 'S') ||
                        (*(UInt64*)(s.pszScan + s.pos + 1) !=
                        ((UInt64)'S' |
                        ((UInt64)'H') << 16 |
                        ((UInt64)'O') << 32 |
                        ((UInt64)'R') << 48)) ||
                        (*(UInt64*)(s.pszScan + s.pos + 5) !=
                        ((UInt64)'T' |
                        ((UInt64)'-') << 16 |
                        ((UInt64)'N') << 32 |
                        ((UInt64)'A') << 48)) ||
                        (*(UInt64*)(s.pszScan + s.pos + 9) !=
                        ((UInt64)'M' |
                        ((UInt64)'E') << 16 |
                        ((UInt64)'-') << 32 |
                        ((UInt64)'F') << 48)) ||
                        (*(UInt64*)(s.pszScan + s.pos + 13) !=
                        ((UInt64)'R' |
                        ((UInt64)'A') << 16 |
                        ((UInt64)'G') << 32 |
                        ((UInt64)'M') << 48)) ||
                        ((UInt32)(*(UInt32*)(s.pszScan + s.pos + 17)) !=
                        (
                        (UInt32)'E' |
                        ((UInt32)'N') << 16)) ||
                        (*(UInt16*)(s.pszScan + s.pos + 19)) != (UInt16)'T' ||
                        !s.IsNameEnd(20))
                        break;

                    // Skips '<SHORT-NAME-FRAGMENT' (20 characters), so the fragment reader starts
                    // right after the name.
                    s.pos += 20;
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }

                    bool bItemEndTag = false;
   
                    // The fragment reader reports through bItemEndTag whether its closing tag is
                    // still to be read, and this loop then reads it.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_aef3e82f_d46c_40ef_8a3b_a2e50113c369(s, out bItemEndTag));
                    if (bItemEndTag == true)
                    {
                        s.EnsureBufUsable(22);
                        // Matches '</SHORT-NAME-FRAGMENT' (21 characters): '</' as one 32-bit
                        // read, then the name split into four-character, two-character and
                        // one-character reads. The 22 requested above add the character after it.
                        // A mismatch goes to ExpectedEndTag.
                        if ((*(UInt32*)(s.pszScan + s.pos) != ((UInt32)'<' | ((UInt32)'/') << 16)) ||
                            (*(UInt64*)(s.pszScan + s.pos + 2) !=
                            ((UInt64)'S' |
                            ((UInt64)'H') << 16 |
                            ((UInt64)'O') << 32 |
                            ((UInt64)'R') << 48)) ||
                            (*(UInt64*)(s.pszScan + s.pos + 6) !=
                            ((UInt64)'T' |
                            ((UInt64)'-') << 16 |
                            ((UInt64)'N') << 32 |
                            ((UInt64)'A') << 48)) ||
                            (*(UInt64*)(s.pszScan + s.pos + 10) !=
                            ((UInt64)'M' |
                            ((UInt64)'E') << 16 |
                            ((UInt64)'-') << 32 |
                            ((UInt64)'F') << 48)) ||
                            (*(UInt64*)(s.pszScan + s.pos + 14) !=
                            ((UInt64)'R' |
                            ((UInt64)'A') << 16 |
                            ((UInt64)'G') << 32 |
                            ((UInt64)'M') << 48)) ||
                            ((UInt32)(*(UInt32*)(s.pszScan + s.pos + 18)) !=
                            (
                            (UInt32)'E' |
                            ((UInt32)'N') << 16)) ||
                            (*(UInt16*)(s.pszScan + s.pos + 20)) != (UInt16)'T')
                        {
                            s.ExpectedEndTag("SHORT-NAME-FRAGMENT");
                        }

                        s.pos += 21;
                        // A '>' right after the name closes the tag; anything else is handled by
                        // SkipEndTag.
                        if (*(s.pszScan + s.pos) == '>')
                        {
                            s.pos += 1;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }

                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks capacity to the fragment count once reading is done.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.depth--;
                s.Spaces();
            }
            else
            {
                // An element without content reads no fragments, so the list stays null.
                s.Spaces();
            }
            return result;
        }
    }




     
}
