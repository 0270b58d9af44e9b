/*
 * Writes and parses a SHORT-NAME-FRAGMENTS container that has no attributes and any number of
 * SHORT-NAME-FRAGMENT children. ToXml writes the start tag, each non-null list entry and the
 * closing tag. Scan repeatedly reads consecutive fragment children, appending each to a list it
 * creates on first use, and it checks each child's end tag after the child's Scan returns. The
 * parent's own end tag is left to the caller.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYMBOL_PROPSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System; // Exception
    using System.Diagnostics; // Debug
    using System.Runtime.CompilerServices; // MethodImpl
    using System.Collections.Generic; // List<>
    using ValreRex.Xml.Helper; // XmlStreamWriter

    public partial class SYMBOL_PROPSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null when no fragment has been scanned or assigned; null entries are skipped on output.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get => m_SHORT_NAME_FRAGMENT;
            set => m_SHORT_NAME_FRAGMENT = value;
        }

        public void ToXml (XmlStreamWriter sbXml, string sTag)
        {
            Debug.Assert (sbXml != null);
            Debug.Assert (sTag  != null);
            Debug.Assert (sTag .Length > 0);
            
            ToXmlCore (sbXml, sTag);
            sbXml.Append ('\r', '\n');
        }

        internal void ToXmlCore (XmlStreamWriter sbXml, string sTag)
        {
            Debug.Assert (sbXml != null);
            Debug.Assert (sTag  != null);
            Debug.Assert (sTag .Length > 0);
            
            // Only the start tag is reserved here; each child reserves its own space when it
            // writes.
            int iReserve = 5 + sTag.Length;
            sbXml.CheckSize ((uint) iReserve);
            sbXml.Append ('<');
            sbXml.Append (sTag);
            sbXml.Append ('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var vSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (vSHORT_NAME_FRAGMENT != null)
                    {
                        vSHORT_NAME_FRAGMENT.ToXml (sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.TagClose (sTag);
        }

        ////////////////////////////////////////////////////////////////////

        public static SYMBOL_PROPSSHORT_NAME_FRAGMENTS FromXml (string sXml)
        {
            using (var s = new XmlStreamReader (sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return Scan (s, out bool _);
            }
        }

        /// <summary>
        /// There is no attribute loop: anything other than '&gt;' goes to ScanStartTagRest, whose
        /// result says whether inner elements may follow.
        /// </summary>
        internal static unsafe SYMBOL_PROPSSHORT_NAME_FRAGMENTS Scan (XmlStreamReader s, out bool bScanEndTag)
        {
            var o = new SYMBOL_PROPSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.pText [s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagRest();
            }
            if (bScanEndTag) //if inner elements may follow
            {
                s.TagLevel++;
                s.TagNames [s.TagLevel] = "SHORT-NAME-FRAGMENT";
                // The loop ends at the first position that does not hold a complete
                // “<SHORT-NAME-FRAGMENT” tag, and that text is left unconsumed.
                while (true)
                {
                    s.SkipWhiteSpace();
                    // Requests 21 characters: '<', the 19-character name, and the character that
                    // IsTagNameEnd(20) inspects.
                    s.CheckSize (21);
                    //anticipate "<SHORT-NAME-FRAGMENT"
                    if (s.pText [s.Position]   != '<'
                    ||  s.pText [s.Position+1] != 'S'
                    ||  ((*(long*) (s.pText + s.Position+1)  - 0x0052004F00480053L) //“SHOR”
                        | (*(long*) (s.pText + s.Position+5)  - 0x0041004E002D0054L) //“T-NA”
                        | (*(long*) (s.pText + s.Position+9)  - 0x0046002D0045004DL) //“ME-F”
                        | (*(long*) (s.pText + s.Position+13) - 0x004D004700410052L) //“RAGM”
                        | (long) (*(uint*) (s.pText + s.Position+17) - 0x004E0045u)  //“EN”
                        | (long) (uint) (s.pText [s.Position+19] - 'T')
                        ) != 0
                    ||  !s.IsTagNameEnd (20))
                        break;
                    s.Position += 20;
                    // The list is created lazily, so a container without children keeps a null
                    // list.
                    if (o.m_SHORT_NAME_FRAGMENT == null)
                    {
                        o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    // Each child's Scan result is added in document order.
                    o.m_SHORT_NAME_FRAGMENT.Add (ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan (s, 
                        out bool bScan_SHORT_NAME_FRAGMENT));
                    if (bScan_SHORT_NAME_FRAGMENT)
                    {
                        // Requests 22 characters: the 21-character “</SHORT-NAME-FRAGMENT” plus
                        // the character that follows it.
                        s.CheckSize (22);
                        //“</SHORT-NAME-FRAGMENT”
                        if (((long) (*(uint*) (s.pText + s.Position) - 0x002F003Cu)  //“</”
                            | (*(long*) (s.pText + s.Position+2)  - 0x0052004F00480053L)
                            | (*(long*) (s.pText + s.Position+6)  - 0x0041004E002D0054L)
                            | (*(long*) (s.pText + s.Position+10) - 0x0046002D0045004DL)
                            | (*(long*) (s.pText + s.Position+14) - 0x004D004700410052L)
                            | (long) (*(uint*) (s.pText + s.Position+18) - 0x004E0045u)
                            | (long) (uint) (s.pText [s.Position+20] - 'T')
                            ) != 0)
                        {
                            s.TagExpected ("SHORT-NAME-FRAGMENT");
                        }
                        // Skips “</” and the name; a directly following '>' finishes the end tag,
                        // and otherwise ScanEndTag handles the rest.
                        s.Position += 21;
                        if (s.pText [s.Position] == '>') //“SHORT-NAME-FRAGMENT>”
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                if (o.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its final count once no more fragments will
                    // be added.
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Restores the nesting level raised before the loop.
                s.TagLevel--;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return o;
        } // Scan (XmlStreamReader s)
    } // SYMBOL_PROPSSHORT_NAME_FRAGMENTS
} //ns
