/*
 * Holds a list of SHORT_NAME_FRAGMENT children and converts it to and from XML text. The public
 * ToXml and string FromXml each call Runtime.Guard.Instance.Check first, then hand off to an
 * internal method that does the work. Writing emits an opening tag with no attributes, then each
 * non-null fragment in list order, then the end tag. Reading walks a Native.XmlStreamScanner. It
 * skips any attributes, then keeps matching a child start tag at the cursor, delegates each one to
 * SHORT_NAME_FRAGMENT.FromXml and checks the matching end tag, until the text at the cursor no
 * longer matches.
 */
using ValreRex.Xml.Dialects.File_PERIODIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    public class PERIODIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
        
    {
            
        /// <summary>
        /// Stays null until it is set or until the parser meets the first child, so an element with
        /// no children reads back as a null list rather than an empty one.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
            
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
                    }
            set
            {
                        
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Adds a CRLF after the element's end tag, which ToXmlInternal does not write itself.
        /// </summary>
        public void ToXml(
                    ValreRex.Xml.Helper.XmlStreamWriter sbXml,
                    string sTag)
        {
            Runtime.Guard.Instance.Check();
            
            ToXmlInternal(sbXml, sTag);
            
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInternal(
                    ValreRex.Xml.Helper.XmlStreamWriter sbXml,
                    string sTag)
        {
            // The figure passed to BeginElement is five plus the tag length, so a 20-character tag
            // gives 25.
            var lTotalLength = 5 + sTag.Length;
            
            sbXml.BeginElement(
                (uint)lTotalLength);
                                    
            sbXml.Write('<');
            sbXml.Write(sTag);
            
            sbXml.Write('>', '\r', '\n');
                                    
            // A null list writes only the open and end tags. Null entries in the list are skipped,
            // so they are not kept through a write and read.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var v in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (v != null)
                    {
                            v.ToXml(
                            sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            
            sbXml.WriteEndTag(
                sTag);
                    }

        /// <summary>
        /// The scanner is built with the expected root name and is disposed by the using block even
        /// if parsing throws. The end-tag flag from the inner parse is discarded.
        /// </summary>
        public static PERIODIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS FromXml(
            string sXml)
        {
            Runtime.Guard.Instance.Check();
            
            using (var xss = new global::Native.XmlStreamScanner(
                sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(
                    xss, out _);
            }
                }
            
        /// <summary>
        /// bScanEndTag tells the caller whether it still has to consume this element's end tag.
        /// When SkipAttributesAndCloseAngleBracket returns false, no children are scanned.
        /// </summary>
        internal static unsafe PERIODIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS FromXml(
            global::Native.XmlStreamScanner s,
            out bool bScanEndTag)
        {
            var v = new PERIODIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS();
                            
            bScanEndTag = true;
                    
            // If the next character is '>', the start tag has no attributes and the cursor steps
            // past it. Otherwise attributes are skipped without being stored.
            if (*(ushort*)(s.ps + s.pb) == 62) // >
            {
                s.pb++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesAndCloseAngleBracket();
            }
                    
            if (bScanEndTag)
            {
                    // Pushes the child name onto s.names at a new depth s.p. This is popped again
                    // after the loop, so the depth returns to where it was on entry.
                    s.p++;
                s.names[s.p] = "SHORT-NAME-FRAGMENT";
                
                while (true)
                {
                    s.SkipTillStartTagOrEndTagInCurrentLevel();
                    
                    s.ScanStringStart(21);
                                    
                    // Compares the characters at the cursor with fixed constants, using ushort,
                    // uint and long reads. Each read is XOR-ed with its constant and the results
                    // are OR-ed, so any mismatched character makes the total nonzero. A mismatch,
                    // or ScanStringHas(20) being false, ends the loop, so the first tag that
                    // doesn't match stops the list.
                    if (*(ushort*)(s.ps + s.pb) != 60 ||
                        *(ushort*)(s.ps + s.pb + 1) != 83 ||
                        (*(long*)(s.ps + s.pb + 1) ^ 0x0052004F00480053L |
                        *(long*)(s.ps + s.pb + 5) ^ 0x0041004E002D0054L |
                        *(long*)(s.ps + s.pb + 9) ^ 0x0046002D0045004DL |
                        *(long*)(s.ps + s.pb + 13) ^ 0x004D004700410052L |
                        (*(uint*)(s.ps + s.pb + 17) ^ 0x4E0045) |
                        (*(ushort*)(s.ps + s.pb + 19) ^ 84)) != 0 ||
                        !s.ScanStringHas(20))
                    {
                        break;
                    }
                
                    // Moves past the matched start-tag text so the child parser begins at its
                    // attributes or at '>'.
                    s.pb += 20;
                    
                    if (v.m_SHORT_NAME_FRAGMENT == null)
                    {
                        v.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
               
                    bool bSHORT_NAME_FRAGMENT;
                    v.m_SHORT_NAME_FRAGMENT.Add(
                        ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(
                            s, out bSHORT_NAME_FRAGMENT));
                
                    // The end-tag check runs only when the child reports that its end tag is still
                    // pending.
                    if (bSHORT_NAME_FRAGMENT)
                    {
                        s.ScanStringStart(22);
                        
                        // Uses the same XOR/OR comparison, starting at the cursor itself because
                        // the end tag has extra leading characters. A mismatch calls
                        // ExpectedEndTag with the child name.
                        if (((*(uint*)(s.ps + s.pb) ^ 0x2F003C) |
                            *(long*)(s.ps + s.pb + 2) ^ 0x0052004F00480053L |
                            *(long*)(s.ps + s.pb + 6) ^ 0x0041004E002D0054L |
                            *(long*)(s.ps + s.pb + 10) ^ 0x0046002D0045004DL |
                            *(long*)(s.ps + s.pb + 14) ^ 0x004D004700410052L |
                            (*(uint*)(s.ps + s.pb + 18) ^ 0x4E0045) |
                            (*(ushort*)(s.ps + s.pb + 20) ^ 84)) != 0)
                        {
                            s.ExpectedEndTag(
                                "SHORT-NAME-FRAGMENT");
                        }
                    
                        // Skips the 21 matched end-tag characters, then either a '>' directly or
                        // whatever SkipCloseAngleBracketSW handles.
                        s.pb += 21;
                    
                        if (*(ushort*)(s.ps + s.pb) == 62) // >
                        {
                            s.pb++;
                        }
                        else
                        {
                            s.SkipCloseAngleBracketSW();
                        }
                    }
                }
                
                if (v.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count once no more children will be
                    // added.
                    v.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                
                    // Pops the level pushed before the loop and moves to the next tag at this
                    // element's own level.
                    s.p--;
                s.SkipTillStartTagOrEndTagInCurrentLevel();
            }
            else
            {
                // Reached when no children are scanned; the cursor still moves to the next tag at
                // this level.
                s.SkipTillStartTagOrEndTagInCurrentLevel();
            }
            
            return v;
        }
    }
}
