/*
 * Reads and writes a SW-DATA-DEF-PROPS-VARIANTS element: a container with no attributes that holds
 * a list of SW-DATA-DEF-PROPS-CONDITIONAL children. ToXml and FromXml call
 * VToolbox.INSTANCE.require() and then the internal ToXml3 or FromXml3, which parent types can
 * call on a shared writer or scanner. FromXml3 reads children one after another until the content
 * at the cursor no longer matches that child's start tag. It hands each body to
 * SW_DATA_DEF_PROPS_CONDITIONAL.FromXml3, checks each closing tag itself, and leaves the cursor at
 * its own end tag for the caller.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS
    {
        /// <summary>
        /// Null when no child was read, because FromXml3 creates the list only for the first child.
        /// ToXml3 then writes an element with nothing inside.
        /// </summary>
        protected List<SW_DATA_DEF_PROPS_CONDITIONAL> m_SW_DATA_DEF_PROPS_CONDITIONAL;

        public List<SW_DATA_DEF_PROPS_CONDITIONAL> SW_DATA_DEF_PROPS_CONDITIONAL
        {
            get { return m_SW_DATA_DEF_PROPS_CONDITIONAL; }
            set { m_SW_DATA_DEF_PROPS_CONDITIONAL = value; }
        }


        /// <summary>
        /// Writes the SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS to an XML stream
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter</param>
        /// <param name="sTag">element name</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml3(sbXml, sTag);
            sbXml.AppendChar('\r', '\n');
        }

        internal void ToXml3(XmlStreamWriter sbXml, string sTag)
        {
            // Counts only the tag length plus five. For "SW-DATA-DEF-PROPS-VARIANTS" (26
            // characters) the value is 31.
            int I = 5+sTag.Length;
            sbXml.Append((uint)I);
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            sbXml.AppendChar('>', '\r', '\n');
            if (m_SW_DATA_DEF_PROPS_CONDITIONAL!=null)
            {
                // Children are written in list order, which is the order FromXml3 appended them.
                foreach (SW_DATA_DEF_PROPS_CONDITIONAL obj in m_SW_DATA_DEF_PROPS_CONDITIONAL)
                {
                    // Null entries in the list are skipped rather than written.
                    if (obj != null)
                    {
                        obj.ToXml(sbXml, "SW-DATA-DEF-PROPS-CONDITIONAL", "SW-DATA-DEF-PROPS-CONDITIONAL");
                    }
                }
            }

            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// The using block disposes the scanner even if parsing throws, and the end-tag flag is
        /// discarded.
        /// </summary>
        public static SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlStringScanner scanner = new XmlStringScanner(sXml, "SW-DATA-DEF-PROPS-VARIANTS", false))
            {
                bool bScanEndTag;
                return FromXml3(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// There is no attribute loop here. If the cursor is not at '&gt;', ScanBackToElementStart
        /// decides whether a body follows, and that result goes back to the caller.
        /// </summary>
        internal unsafe static SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS FromXml3(XmlStringScanner scanner, out bool bScanEndTag)
        {
            SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS obj = new SW_DATA_DEF_PROPSSW_DATA_DEF_PROPS_VARIANTS();
            bScanEndTag = true;
            if (*(scanner.m_iBuffer+scanner.iCurrent) == 62)
            {
                scanner.iCurrent += 1;
            }
            else
            {
                bScanEndTag = scanner.ScanBackToElementStart();
            }
            if (bScanEndTag)
            {

                // The path entry is pushed once for the whole run of children and popped after the
                // loop.
                scanner.iChilds += 1;
                scanner.arPath[scanner.iChilds] = "SW-DATA-DEF-PROPS-CONDITIONAL";
                // Reads zero or more children. Each pass skips whitespace and reads one child, and
                // the loop ends at the first content that does not match the 30-position start
                // pattern, such as this element's end tag.
                while (true)
                {
                    scanner.IgnoreWhite();
                    scanner.Mark(31);
                    // Each block is XOR-ed with its constant and the results are OR-ed, so the
                    // total is zero only if every block matches. IsMatch(30) must then also hold.
                    if (*(scanner.m_iBuffer + scanner.iCurrent) == 60 && *(scanner.m_iBuffer + scanner.iCurrent + 1) == 83
                        && ((*((long*)(scanner.m_iBuffer + scanner.iCurrent + 1)) ^ 19140491695554643)|
                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 5)) ^ 12666653130358849)|
                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 9)) ^ 12666674604212292)|
                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 13)) ^ 22518337444642896)|
                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 17)) ^ 22236810925899859)|
                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 21)) ^ 23644211580764238)|
                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 25)) ^ 18296208498819145)|
                            (*(scanner.m_iBuffer + scanner.iCurrent + 29) ^ 76)) == 0
                        && scanner.IsMatch(30))
                    {
                        scanner.iCurrent += 30;
                        // The list is created lazily, so an element with no children leaves it
                        // null.
                        if (obj.m_SW_DATA_DEF_PROPS_CONDITIONAL == null)
                        {
                            obj.m_SW_DATA_DEF_PROPS_CONDITIONAL = new List<SW_DATA_DEF_PROPS_CONDITIONAL>();
                        }

                        bool bScanEndTag2;
                        // Each child is appended in document order, and the cursor is left at that
                        // child's end tag when it had a body.
                        obj.m_SW_DATA_DEF_PROPS_CONDITIONAL.Add(global::ValreRex.ASLL.SW_DATA_DEF_PROPS_CONDITIONAL.FromXml3(scanner, out bScanEndTag2));
                        if (bScanEndTag2)
                        {
                            scanner.Mark(32);
                                    // Checks the closing tag against 31 positions. After that, the
                                    // cursor steps over a following '>' or moves on through
                                    // ScanForEndTag.
                                    if ((((*((uint*)(scanner.m_iBuffer + scanner.iCurrent)) ^ 3080252))| 
					                        (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 2)) ^ 19140491695554643)| 
                                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 6)) ^ 12666653130358849)|
                                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 10)) ^ 12666674604212292)|
                                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 14)) ^ 22518337444642896)|
                                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 18)) ^ 22236810925899859)|
                                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 22)) ^ 23644211580764238)|
                                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 26)) ^ 18296208498819145)|
                                            (*(scanner.m_iBuffer + scanner.iCurrent + 30) ^ 76))!=0)
                            {
                                scanner.UnexpectedEndTagFound("SW-DATA-DEF-PROPS-CONDITIONAL");
                            }
                            scanner.iCurrent += 31;
                            if (*(scanner.m_iBuffer+scanner.iCurrent) == 62)
                            {
                                scanner.iCurrent += 1;
                            }
                            else
                            {
                                scanner.ScanForEndTag();
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                if (obj.m_SW_DATA_DEF_PROPS_CONDITIONAL != null)
                {
                    // Once no more children will be added, TrimExcess drops the spare capacity
                    // left by list growth.
                    obj.m_SW_DATA_DEF_PROPS_CONDITIONAL.TrimExcess();
                }

                scanner.iChilds -= 1;
                scanner.IgnoreWhite();

            }
            else
            {
                // No body means no children, so the list stays null.
                scanner.IgnoreWhite();
            }

            return obj;
        }
     }
}
