/*
 * Holds the list of SHORT_NAME_FRAGMENT-style children, here DLT_ARGUMENT items, of a
 * DLT-ARGUMENTS element and converts that list to and from XML. ToXml writes the opening tag, each
 * non-null item in order, the closing tag and a line break. FromXml wraps a string in a scanner
 * and hands it to the internal reader. That reader finds each child element by comparing raw
 * characters in the scanner's buffer and passes each item's body to DLT_ARGUMENT's reader. The
 * list is null rather than empty when no child was read.
 */
using CXmlScannerEx = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_MESSAGEDLT_ARGUMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    ///  Message DLT arguments
    /// </summary> 
    public   partial class DLT_MESSAGEDLT_ARGUMENTS
    {
        /// <summary>
        ///   DLT Arguments
        /// </summary>
      


        protected System.Collections.Generic.List<DLT_ARGUMENT>  m_DLT_ARGUMENT;  
        /// <summary>
        ///  Argument
        /// </summary>
        public System.Collections.Generic.List<DLT_ARGUMENT> DLT_ARGUMENT
        {
            get
            {
                   // Returns null when no DLT-ARGUMENT child was read, not an empty list.
                   return m_DLT_ARGUMENT;
            }
            set
            {
                // Stores the given list reference, so items added to it later still show up in the
                // XML written.
                m_DLT_ARGUMENT=value;
            }
        }






        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LicenseGuard.DeActivated();
            this.ToXml_2565fa4f_c1a4_4daf_8ea8_3997fe811f29(sbXml, sTag);
             	   // The internal writer stops at the closing tag, and this public entry adds the
             	   // CR LF after it.
             	   sbXml.Write('\r','\n') ;
        }



        internal void ToXml_2565fa4f_c1a4_4daf_8ea8_3997fe811f29(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves buffer room for '<', the tag name, '>' and CR LF. With sTag "DLT-ARGUMENTS"
            // (13 characters) it asks for 18.
            int rrequiredLength = 5 + sTag.Length;
            sbXml.EnsureLength((uint)rrequiredLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

           

            // A null list writes an element with only opening and closing tags. Null entries are
            // skipped, so they are lost when the XML is written and read back.
            if (m_DLT_ARGUMENT != null)
            {
                foreach (ValreRex.ASLL.DLT_ARGUMENT argument in m_DLT_ARGUMENT)
                {
                    if (argument != null)
                    {
                        // Each item is written under the fixed child tag name, whatever sTag the
                        // container uses.
                        argument.ToXml(sbXml,"DLT-ARGUMENT","DLT-ARGUMENT");
                    }
                }
            }
     
 
 
            sbXml.WriteClosingTag( sTag);
        }



      



        public static DLT_MESSAGEDLT_ARGUMENTS FromXml(string sXml)
        {
            LicenseGuard.DeActivated();
            // The scanner is disposed when parsing ends. The flag telling a caller to read the
            // closing tag is ignored here.
            using (var s = new CXmlScannerEx(sXml, @"DLT-ARGUMENTS", false))
            {
                bool t;
                return FromXml_2565fa4f_c1a4_4daf_8ea8_3997fe811f29(s, out t);
            }
        }



        internal static unsafe DLT_MESSAGEDLT_ARGUMENTS FromXml_2565fa4f_c1a4_4daf_8ea8_3997fe811f29
        (CXmlScannerEx s, out bool bScanEndTag)
        {
            DLT_MESSAGEDLT_ARGUMENTS result = new DLT_MESSAGEDLT_ARGUMENTS();
            bScanEndTag = true;
            // A '>' means the element has content; otherwise EndTag() decides. The same result
            // goes back through bScanEndTag, telling the caller whether a closing tag is still to
            // be read.
            if (*(s.pszScan + s.pos) == '>')
            {
                s.pos += 1;
            }
            else
            {
                bScanEndTag = s.EndTag();
            }

            if (bScanEndTag == true)
            {
                // Moves one level down and records the child tag expected there. Depth is restored
                // after the loop.
                s.depth++;
                s.sTagStack[s.depth] = "DLT-ARGUMENT";
                for (; ; )
                {
                    s.Spaces();
                    // Fourteen characters cover '<', the twelve of DLT-ARGUMENT and the one at
                    // offset 13 that IsNameEnd is given.
                    s.EnsureBufUsable(14);
                    // Each 64-bit read compares four 16-bit characters at once, with the first
                    // character in the low bits. The test on 'D' rejects most other tags before
                    // the wider reads. Any mismatch, such as the parent's closing tag, ends the
                    // loop without consuming anything.
                    if ((*(s.pszScan + s.pos) != '<') ||
                        (*(s.pszScan + s.pos + 1) != 'D') ||
                        (*(UInt64*)(s.pszScan + s.pos + 1) !=
                        ((UInt64)'D' |
                        ((UInt64)'L') << 16 |
                        ((UInt64)'T') << 32 |
                        ((UInt64)'-') << 48)) ||
                        (*(UInt64*)(s.pszScan + s.pos + 5) !=
                        ((UInt64)'A' |
                        ((UInt64)'R') << 16 |
                        ((UInt64)'G') << 32 |
                        ((UInt64)'U') << 48)) ||
                        (*(UInt64*)(s.pszScan + s.pos + 9) !=
                        ((UInt64)'M' |
                        ((UInt64)'E') << 16 |
                        ((UInt64)'N') << 32 |
                        ((UInt64)'T') << 48)) ||
                        !s.IsNameEnd(13))
                        break;

                    // Skips '<DLT-ARGUMENT' (13 characters), so the item reader starts right after
                    // the name.
                    s.pos += 13;
                    if (result.m_DLT_ARGUMENT == null)
                    {
                        result.m_DLT_ARGUMENT = new System.Collections.Generic.List<DLT_ARGUMENT>();
                    }

                    bool bItemEndTag = false;
   
                    // The item reader sets bItemEndTag the way this method sets bScanEndTag,
                    // leaving the item's closing tag for this loop to read.
                    result.m_DLT_ARGUMENT.Add(global::ValreRex.ASLL.DLT_ARGUMENT.FromXml_da4c2ffc_1b22_41bc_b58c_d92296f6d354(s, out bItemEndTag));
                    if (bItemEndTag == true)
                    {
                        s.EnsureBufUsable(15);
                        // Checks for '</DLT-ARGUMENT' (14 characters). The 15 requested above add
                        // the character after it, and a mismatch goes to ExpectedEndTag.
                        if ((*(UInt32*)(s.pszScan + s.pos) != ((UInt32)'<' | ((UInt32)'/') << 16)) ||
                            (*(UInt64*)(s.pszScan + s.pos + 2) !=
                            ((UInt64)'D' |
                            ((UInt64)'L') << 16 |
                            ((UInt64)'T') << 32 |
                            ((UInt64)'-') << 48)) ||
                            (*(UInt64*)(s.pszScan + s.pos + 6) !=
                            ((UInt64)'A' |
                            ((UInt64)'R') << 16 |
                            ((UInt64)'G') << 32 |
                            ((UInt64)'U') << 48)) ||
                            (*(UInt64*)(s.pszScan + s.pos + 10) !=
                            ((UInt64)'M' |
                            ((UInt64)'E') << 16 |
                            ((UInt64)'N') << 32 |
                            ((UInt64)'T') << 48)))
                        {
                            s.ExpectedEndTag("DLT-ARGUMENT");
                        }

                        s.pos += 14;
                        // A '>' straight after the name closes the tag; otherwise SkipEndTag
                        // handles the rest.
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

                if (result.m_DLT_ARGUMENT != null)
                {
                    // Shrinks capacity to the item count once no more items can be added.
                    result.m_DLT_ARGUMENT.TrimExcess();
                }
                s.depth--;
                s.Spaces();
            }
            else
            {
                // Without content no children are read, and the list stays null.
                s.Spaces();
            }
            return result;
        }
    }




     
}
