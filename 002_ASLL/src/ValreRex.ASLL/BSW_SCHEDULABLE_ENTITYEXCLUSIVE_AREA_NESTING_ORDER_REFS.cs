/*
 * Converts an element that holds a repeated list of reference children to and from XML text. ToXml
 * writes the wrapper tag and then hands each non-null list entry to that entry's own ToXml, using
 * a fixed child tag and type name. FromXml opens a scanner over a string and passes it to
 * ReadElement, which recognises each child start tag and lets the child class's ReadElement read
 * that child's body. After a child, ReadElement reads the child's end tag itself. The scanner's
 * position, depth and tag stack are shared with the child readers, so every reader must leave Pos
 * just past what it consumed.
 */
using XmlTagScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Class BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS
    /// </summary>
    public partial class BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS
    {
        #region Public members 

        /// <summary>
        /// Stays null when no child element was read; ReadElement creates the list only when it
        /// meets the first child.
        /// </summary>
        protected List<BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF> m_EXCLUSIVE_AREA_NESTING_ORDER_REF;
        public List<BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF> EXCLUSIVE_AREA_NESTING_ORDER_REF
        {
            get
            {
                return m_EXCLUSIVE_AREA_NESTING_ORDER_REF;
            }
            set
            {
                m_EXCLUSIVE_AREA_NESTING_ORDER_REF = value;
            }
        }

        /// <summary>
        /// Serialize into an XML element for this class instance
        /// </summary>
        /// <param name="sbXml">XML output stream writer</param>
        /// <param name="sTag">tag name used to surround the element</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ModuleGuard.Check();
            WriteElement(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element without the trailing line break that ToXml adds. A null list, or a
        /// list of only nulls, gives a start tag followed directly by the end tag.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves the tag length plus 5 characters, for example 38 for a 33-character tag,
            // before the start tag is appended.
            int iCount = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iCount);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_EXCLUSIVE_AREA_NESTING_ORDER_REF != null)
            {
                foreach (var item in m_EXCLUSIVE_AREA_NESTING_ORDER_REF)
                {
                    if (item != null)
                    {
                        // Every item gets the same child tag and type name, so each list entry is
                        // written as a sibling element in list order.
                        item.ToXml(sbXml, "EXCLUSIVE-AREA-NESTING-ORDER-REF", "BSW-SCHEDULABLE-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Deserialize the XML to a class instance 
        /// </summary>
        public static BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS FromXml(string sXml)
        {
            ModuleGuard.Check();

            // The out flag is ignored here because no enclosing element is left whose end tag
            // would need reading.
            using (var xmlScan = new XmlTagScanner(sXml, "EXCLUSIVE-AREA-NESTING-ORDER-REFS", false))
            {
                bool bScanEndParentTag;
                return ReadElement(xmlScan, out bScanEndParentTag);
            }
        }

        /// <summary>
        /// Deserialize the XML to a class instance (used for embedded class)
        /// </summary>
        internal static unsafe BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS ReadElement(XmlTagScanner s, out bool bScanEndTag)
        {
            // Expects s.Pos to sit just after the start tag's name. When the element has content,
            // Pos is left after it and bScanEndTag is true, and the caller must then read this
            // element's end tag.
            BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS self = new BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS();
            bScanEndTag = true;
            // When the current character is not the one tested, ScanStartTagClose finishes the
            // start tag and reports whether content follows. False means the element has no body,
            // and the list stays null.
            if (*(ushort*)((byte*)s.Ptr + (s.Pos * 2u)) != 62)
            {
                bScanEndTag = s.ScanStartTagClose();
            }
            else s.Pos++;
            if (!bScanEndTag)
            {
                s.SkipWhitespace();
            }
            else
            {
                // The depth and the tag-stack entry are set before children are read and undone by
                // the decrement after the loop. This keeps the scanner's nesting consistent for
                // the child readers.
                s.Depth++;
                s.TagStack[s.Depth] = "EXCLUSIVE-AREA-NESTING-ORDER-REF";
                while (true)
                {
                    s.SkipWhitespace();
                    // The tests below read characters Pos through Pos+32 and then call IsNameEnd
                    // at offset 33, so 34 characters must be available.
                    s.EnsureCapacity(34);
                    // The expected 33-character child start tag is compared as one OR of
                    // differences over overlapping 8-byte words. Any nonzero difference, or a name
                    // that continues past 33 characters, ends the loop. A different sibling or the
                    // parent's end tag therefore stops the list.
                    if (*(ushort*)((byte*)s.Ptr + (s.Pos * 2u)) != 60 || *(ushort*)((byte*)s.Ptr + ((s.Pos + 1u) * 2u)) != 69 || (*(long*)((byte*)s.Ptr + ((s.Pos + 1u) * 2u)) - 21392385998585925L | *(long*)((byte*)s.Ptr + ((s.Pos + 5u) * 2u)) - 24207161535168597L | *(long*)((byte*)s.Ptr + ((s.Pos + 9u) * 2u)) - 23081227266097221L | *(long*)((byte*)s.Ptr + ((s.Pos + 13u) * 2u)) - 21955241461219397L | *(long*)((byte*)s.Ptr + ((s.Pos + 17u) * 2u)) - 20548034082570309L | *(long*)((byte*)s.Ptr + ((s.Pos + 21u) * 2u)) - 22236716438323278L | *(long*)((byte*)s.Ptr + ((s.Pos + 25u) * 2u)) - 23081244447473746L | *(long*)((byte*)s.Ptr + ((s.Pos + 29u) * 2u)) - 19703544727863341L) != 0L || !s.IsNameEnd(33u)) break;
                    s.Pos += 33u;
                    if (self.m_EXCLUSIVE_AREA_NESTING_ORDER_REF == null) self.m_EXCLUSIVE_AREA_NESTING_ORDER_REF = new List<BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF>();
                    bool bScanEndParentTag1;
                    // The child reader consumes the child's attributes and body and reports
                    // through its out flag whether a separate end tag still has to be read here.
                    self.m_EXCLUSIVE_AREA_NESTING_ORDER_REF.Add(BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF.ReadElement(s, out bScanEndParentTag1));
                    if (bScanEndParentTag1)
                    {
                        // The end-tag test reads from Pos through Pos+33, and the character at
                        // Pos+34 is inspected afterwards, hence 35.
                        s.EnsureCapacity(35);
                        // A mismatch in any compared word throws, naming the child tag that was
                        // expected.
                        if ((*(uint*)((byte*)s.Ptr + (s.Pos * 2u)) - 3080252u | *(long*)((byte*)s.Ptr + ((s.Pos + 2u) * 2u)) - 21392385998585925L | *(long*)((byte*)s.Ptr + ((s.Pos + 6u) * 2u)) - 24207161535168597L | *(long*)((byte*)s.Ptr + ((s.Pos + 10u) * 2u)) - 23081227266097221L | *(long*)((byte*)s.Ptr + ((s.Pos + 14u) * 2u)) - 21955241461219397L | *(long*)((byte*)s.Ptr + ((s.Pos + 18u) * 2u)) - 20548034082570309L | *(long*)((byte*)s.Ptr + ((s.Pos + 22u) * 2u)) - 22236716438323278L | *(long*)((byte*)s.Ptr + ((s.Pos + 26u) * 2u)) - 23081244447473746L | *(long*)((byte*)s.Ptr + ((s.Pos + 30u) * 2u)) - 19703544727863341L) != 0L) s.ThrowEndTagMismatch("EXCLUSIVE-AREA-NESTING-ORDER-REF");
                        s.Pos += 34u;
                        // If the single tested character follows, it is stepped over directly;
                        // otherwise ScanEndTagClose handles whatever precedes the close.
                        if (*(ushort*)((byte*)s.Ptr + (s.Pos * 2u)) == 62) s.Pos++;
                        else s.ScanEndTagClose();
                    }
                }
                // Once no more children follow, the list's spare capacity is released.
                if (self.m_EXCLUSIVE_AREA_NESTING_ORDER_REF != null) self.m_EXCLUSIVE_AREA_NESTING_ORDER_REF.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            return self;
        }

        #endregion
    }
}
