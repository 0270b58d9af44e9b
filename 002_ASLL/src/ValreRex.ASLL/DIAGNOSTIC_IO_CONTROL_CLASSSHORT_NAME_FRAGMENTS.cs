/*
 * Writes and reads a container element that holds a list of SHORT-NAME-FRAGMENT children.
 * ToXmlInner writes the start tag, each non-null child through SHORT_NAME_FRAGMENT.ToXml, and the
 * end tag; ToXml also appends a line break. The scanner-based FromXml moves past the start tag,
 * records the child tag at s.Depth + 1, and then loops. Each pass checks whether the next tag is a
 * child start tag, delegates the child to SHORT_NAME_FRAGMENT.FromXml, and verifies the child's
 * closing tag. After the loop it restores s.Depth.
 */
using XmlSeeker = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// This list is null until a child is read, so an element with no children leaves it null
        /// rather than empty.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get => m_SHORT_NAME_FRAGMENT;
            set => m_SHORT_NAME_FRAGMENT = value;
        }

        /// <summary>
        /// Writes my object to XML.
        /// </summary>
        
        /// <param name="sbXml">
        /// a XmlStreamWriter.
        /// </param>
        
        /// <param name="sTag">
        /// The tag to use.
        /// </param>
        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInner(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
        {
            List<SHORT_NAME_FRAGMENT> c = m_SHORT_NAME_FRAGMENT;

            // The reserve covers '<', the tag, '>' and CRLF, which is four characters plus the tag
            // length, with one to spare.
            int a = 5 + sTag.Length;
            sbXml.ExpandBy((uint)a);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');

            // A null list is written as an empty element, and null entries inside the list are
            // skipped.
            if (c != null)
            {
                foreach (SHORT_NAME_FRAGMENT e in c)
                {
                    if (e != null)
                    {
                        e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AddEndTag(sTag);
        }
        
        /// <summary>
        /// Reads my object from XML.
        /// </summary>
        
        /// <param name="sXml">
        /// a string containing the base XML.
        /// </param>
        
        /// <returns>
        /// My object if successful; otherwise throws an exception.
        /// </returns>

        public static DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlSeeker s = new XmlSeeker(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS FromXml(XmlSeeker s, out bool bScanEndTag)
        {
            DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS a = new DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // If the start tag ends with '>', the cursor moves past it. Otherwise ScanEndTag
            // decides whether child content follows; when it does not, the child loop is skipped
            // entirely.
            if (*(char*)((byte*)s.Base + s.Index * 2UL) == '>')
            {
                s.Index++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            if (bScanEndTag)
            {
                // The expected child tag name is stored at the next depth while children are
                // parsed, and the depth is undone after the loop.
                s.Depth++;
                s.Tags[s.Depth] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.SkipWhiteSpaceToLT();
                    // The start-tag test reads 20 characters, '<' plus the 19-character name, from
                    // Index through Index+19.
                    s.ExpandBy(21);

                    // The loop ends at the first tag that is not a child start tag, or when
                    // sizeCheck(20) fails. The '<' and single-character checks reject most
                    // non-matches before the 64-bit comparisons run.
                    if (
                        *(char*)((byte*)s.Base + s.Index * 2UL) != '<'
                        || *(char*)((byte*)s.Base + (s.Index + 1u) * 2UL) != 'S'
                        || *(long*)((byte*)s.Base + (s.Index + 1u) * 2UL) != 0x0052004F00480053L
                        || *(long*)((byte*)s.Base + (s.Index + 5u) * 2UL) != 0x0041004E002D0054L
                        || *(long*)((byte*)s.Base + (s.Index + 9u) * 2UL) != 0x0046002D0045004DL
                        || *(long*)((byte*)s.Base + (s.Index + 13u) * 2UL) != 0x004D004700410052L
                        || *(uint*)((byte*)s.Base + (s.Index + 17u) * 2UL) != 0x004E0045U
                        || *(char*)((byte*)s.Base + (s.Index + 19u) * 2UL) != 'T'
                        || !s.sizeCheck(20)
                        )
                    {
                        break;
                    }

                    // The cursor moves past '<' and the name, leaving the child's attributes or
                    // '>' for SHORT_NAME_FRAGMENT.FromXml.
                    s.Index += 20;

                    if (a.m_SHORT_NAME_FRAGMENT == null)
                    {
                        a.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    bool bItemEndTag;
                    a.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bItemEndTag));
                    
                    // A closing tag is matched only when the child reports one. Otherwise the
                    // child has already consumed its own end.
                    if (bItemEndTag)
                    {
                        s.ExpandBy(22);// "</SHORT-NAME-FRAGMENT>"

                        // Twenty-one characters, '</' plus the name, are compared. On a mismatch,
                        // TagMismatch is called with the expected child name.
                        if (
                            *(uint*)((byte*)s.Base + s.Index * 2UL) != 0x002F003CU
                            || *(long*)((byte*)s.Base + (s.Index + 2u) * 2UL) != 0x0052004F00480053L
                            || *(long*)((byte*)s.Base + (s.Index + 6u) * 2UL) != 0x0041004E002D0054L
                            || *(long*)((byte*)s.Base + (s.Index + 10u) * 2UL) != 0x0046002D0045004DL
                            || *(long*)((byte*)s.Base + (s.Index + 14u) * 2UL) != 0x004D004700410052L
                            || *(uint*)((byte*)s.Base + (s.Index + 18u) * 2UL) != 0x004E0045U
                            || *(char*)((byte*)s.Base + (s.Index + 20u) * 2UL) != 'T'
                            )
                        {
                            s.TagMismatch("SHORT-NAME-FRAGMENT");
                        }

                        s.Index += 21; // "</SHORT-NAME-FRAGMENT"

                        // A '>' right after the name is consumed directly; anything else goes to
                        // ScanEnd.
                        if (*(char*)((byte*)s.Base + s.Index * 2UL) == '>')
                        {
                            s.Index++;
                        }
                        else
                        {
                            s.ScanEnd();
                        }
                    }
                }

                if (a.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess shrinks the list's capacity to its count once all children are
                    // read.
                    a.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // The depth is restored before moving on, so the caller sees the depth it had
                // before this element was parsed.
                s.Depth--;

                s.SkipWhiteSpaceToLT();
            }
            else
            {
                s.SkipWhiteSpaceToLT();
            }

            return a;
        }
    }
}
