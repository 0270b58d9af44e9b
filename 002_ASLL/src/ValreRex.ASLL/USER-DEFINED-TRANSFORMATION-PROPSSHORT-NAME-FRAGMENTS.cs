/*
 * Converts an element holding a repeated SHORT-NAME-FRAGMENT child to and from XML. ToXml writes
 * the opening tag, each non-null item through its own ToXml, then the closing tag. The string
 * FromXml opens a scanner on the text and passes it to the internal FromXml, which finishes the
 * opening tag and then reads child start tags in a loop. Each child is parsed by
 * SHORT_NAME_FRAGMENT.FromXml, and its end tag is consumed here when the child reports that it was
 * not. The scanner's Position, Depth and TagStack are shared with the child parsers, so these
 * steps must run in this order.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    /// <summary>
    // Code representing the XSD element 'USER-DEFINED-TRANSFORMATION-PROPS_SHORT-NAME-FRAGMENTS' for XSD 'autosar'
    /// </summary>
    public partial class USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is parsed or the list is set; ToXml then writes only the
        /// enclosing tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Begin
            sbXml.ToXml(sTag);

            // Sequence

            // Elements
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped, so a list of [a, null, b] writes two child elements.
                foreach (SHORT_NAME_FRAGMENT elem in m_SHORT_NAME_FRAGMENT)
                {
                    if (elem != null)
                    {
                        elem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            // End
            sbXml.EndToXml(sTag);
        }

        public static USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlParser p = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false)) // Begin
            {
                // The end-tag flag from the inner call is discarded.
                return FromXml(p, out var _);
            }
        }

        internal static unsafe USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS FromXml(XmlParser s, out bool bScanEndTag)
        {
            USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS obj = new USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS();

            // Begin
            bScanEndTag = true;
            // A '>' right after the tag name means there are no attributes; otherwise
            // ScanAttributes decides whether content follows, and a false result skips the child
            // loop and returns an empty object.
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanAttributes();
            }

            if (bScanEndTag)
            {
                // Sequence

                // Elements
                s.Depth++;
                // Depth and TagStack record the expected child tag while children are read; the
                // decrement after the loop restores them.
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
                {
                    while (true)
                    {
                        s.SkipComments(); // Comment
                        // Keeps the unsafe reads, which reach offset 20 from Position, inside the
                        // buffer.
                        s.EnsureAvailable(21);
                        // Compares the bytes after '<' with constants read as long and uint
                        // blocks, OR-ing the differences so any mismatch gives a nonzero result;
                        // IsTagNameEnd(20) rejects a longer name sharing the prefix, and any other
                        // content ends the loop.
                        if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != 'S' ||
                            (*(long*)(s.Buffer + s.Position + 1) - 23081287397408851L |
                            *(long*)(s.Buffer + s.Position + 5) - 18296208496590932L |
                            *(long*)(s.Buffer + s.Position + 9) - 19703441647796301L |
                            *(long*)(s.Buffer + s.Position + 13) - 21673878153658450L |
                            (long)(*(uint*)(s.Buffer + s.Position + 17) - 5111877U) |
                            (long)(uint)(s.Buffer[s.Position + 19] - 84)) != 0L || !s.IsTagNameEnd(20U))
                        {
                            break;
                        }

                        // Moves past '<' and the name, leaving the child parser at its attributes
                        // or '>'.
                        s.Position += 20U;
                        // Created lazily so an element with no children keeps a null list.
                        if (obj.m_SHORT_NAME_FRAGMENT == null)
                        {
                            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bUnused));
                        if (bUnused)
                        {
                            s.EnsureAvailable(22);
                            // Checks the 21 bytes from Position against the expected end tag in
                            // the same packed way, throwing on a mismatch.
                            if ((
                                (long)(*(uint*)(s.Buffer + s.Position) - 3080252U) |
                                *(long*)(s.Buffer + s.Position + 2) - 23081287397408851L |
                                *(long*)(s.Buffer + s.Position + 6) - 18296208496590932L |
                                *(long*)(s.Buffer + s.Position + 10) - 19703441647796301L |
                                *(long*)(s.Buffer + s.Position + 14) - 21673878153658450L |
                                (long)(*(uint*)(s.Buffer + s.Position + 18) - 5111877U) |
                                (long)(uint)(s.Buffer[s.Position + 20] - 84)) != 0L) /* SHORT-NAME-FRAGMENT */
                            {
                                s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
                            }
                            // After the name, a '>' is consumed directly; anything else goes
                            // through ReadEndTag.
                            s.Position += 21U;
                            if (s.Buffer[s.Position] == '>')
                            {
                                s.Position++;
                            }
                            else
                            {
                                s.ReadEndTag(); // Read EndTag
                            }
                        }
                    }
                    if (obj.m_SHORT_NAME_FRAGMENT != null)
                    {
                        // Drops spare capacity once no more items will be added.
                        obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                }
                s.Depth--;

                // End
                s.SkipComments(); // Comment
            }
            else
            {
                s.SkipComments(); // Comment
            }

            // The object is returned even when no children were found.
            return obj;
        }

    } // End of class USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS

} // End of namespace ValreRex.ASLL
