/*
 * Two list wrappers that convert a container element to and from XML: one holds
 * SHORT-NAME-FRAGMENT children, the other CLASS-CONTENT-CONDITIONAL children, and both follow the
 * same pattern. ToXml writes a start tag with no attributes, delegates each non-null list item to
 * that item's own ToXml, then closes the tag. FromXml wraps the string in a scanner and calls
 * FromXml_INTERNAL, which finishes the start tag and then repeatedly matches the child start tag.
 * It hands each match to the child type's FromXml_INTERNAL and appends the result. The list is
 * created only on the first matching child, so an element with no children keeps a null list. The
 * scanner's position, depth counter and name stack are shared with the nested calls and are
 * restored before returning.
 */
using XmlCharStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONCRETE_CLASS_TAILORINGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
  using ValreRex.Xml.Helper;
  using System.Diagnostics.Contracts;

    /// <summary>
    /// Auto-generated from DataTypes.xsd
    /// </summary>
    public partial class CONCRETE_CLASS_TAILORINGSHORT_NAME_FRAGMENTS
    {
        #region Data Model

        /// <summary>
        /// SHORT-NAME-FRAGMENTS
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


        #region Properties

        /// <summary>
        /// SHORT-NAME-FRAGMENTS 
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        #endregion

        #endregion

        #region XML Ser- & Deserialization

        /// <summary>
        /// Adds a CRLF after the element that ToXml_INTERNAL writes; nested items are written
        /// through the internal path, so only the outermost call adds this.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Contract.Requires(sTag != null);
            ToXml_INTERNAL(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        internal void ToXml_INTERNAL(XmlStreamWriter sbXml, string sTag)
        {
            int nLen;
            // Only the start tag is reserved here: for sTag "SHORT-NAME-FRAGMENTS" (20 characters)
            // this is 25. Items are written by their own ToXml calls.
            nLen = 5 + sTag.Length; //<sTag>

            sbXml.EnlargeBuffer((uint)nLen);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // A null list and an empty list both produce just the start and end tags with no
            // children.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so reading the output back gives a list without
                    // them.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            // close node <sTag>
            sbXml.AddEndTag(sTag);
        }

        /// <param name="sXml">The XML to scan</param>
        public static CONCRETE_CLASS_TAILORINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Contract.Requires(sXml != null);
            bool bScanEndTag;
            // The using block disposes the scanner even when parsing throws; bScanEndTag is not
            // needed at this top level.
            using (var sr = new XmlCharStreamReader(sXml, "SHORT-NAME-FRAGMENTS",  /* bEncTrans= */ false))
            {
                return FromXml_INTERNAL(sr, out bScanEndTag);
            }
        }

        /// <summary>
        /// The scanner must sit just after the element name inside the start tag. bScanEndTag
        /// reports whether content and a matching end tag follow, which tells the caller whether to
        /// check for the closing tag.
        /// </summary>
        internal unsafe static CONCRETE_CLASS_TAILORINGSHORT_NAME_FRAGMENTS FromXml_INTERNAL(XmlCharStreamReader xsr, out bool bScanEndTag)
        {
            CONCRETE_CLASS_TAILORINGSHORT_NAME_FRAGMENTS obj = new CONCRETE_CLASS_TAILORINGSHORT_NAME_FRAGMENTS();

            
            // This type has no attributes, so no attribute loop runs. The start tag is either
            // finished here or handed to ScanRestOfStartTag, whose result decides whether children
            // are scanned.
            bScanEndTag = true;

            // Scan empty element (ends with />)
            if (*(ushort*)(xsr.__bufCurrent + xsr.__nIndex) == 62)
            {
                xsr.__nIndex++;
            }
            else
            {
                bScanEndTag = xsr.ScanRestOfStartTag();
            }

            if (bScanEndTag)
            {
                // Pushes a name for the nested level; the matching decrement after the loop keeps
                // the shared depth balanced for the caller.
                xsr.__cCurrentDepth++;
                xsr.__strings[xsr.__cCurrentDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    xsr.SkipWhitespace();
                    // Reserves the opening position plus 20 more, so the comparisons below can
                    // read up to offset 20 without passing the end of the buffer.
                    xsr.EnsureBuffer(1u + 20u);
                    // Any failing test ends the loop without consuming input: a mismatched
                    // character, a nonzero XOR chunk, or NoDataInNormalFileSystem returning false.
                    // The scanner is left at the unmatched content for the caller, so the end tag
                    // or an unexpected element is handled there.
                    if (*(ushort*)(xsr.__bufCurrent + xsr.__nIndex) != 60 || *(ushort*)(xsr.__bufCurrent + xsr.__nIndex + 1) != 83 || (*(long*)(xsr.__bufCurrent + xsr.__nIndex + 1) ^ 23081287397408851L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 5) ^ 18296208496590932L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 9) ^ 19703441647796301L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 13) ^ 21673878153658450L | (*(uint*)(xsr.__bufCurrent + xsr.__nIndex + 17) ^ 5111877u) | (uint)(*(ushort*)(xsr.__bufCurrent + xsr.__nIndex + 19) ^ 84)) != 0L || !xsr.NoDataInNormalFileSystem(20U))
                    {
                        break;
                    }

                    // Skips the opening position and the 19-character child name, leaving the
                    // scanner where the child's FromXml_INTERNAL expects its attributes.
                    xsr.__nIndex += 20u;
                    // The list is created lazily, so an element with no matching children keeps a
                    // null list.
                    if (obj.m_SHORT_NAME_FRAGMENT == null)
                    {
                        obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScan;
                    obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_INTERNAL(xsr, out bScan));
                    if (bScan)
                    {
                        // Reserves 2 + 19 positions for the closing tag text plus one more for the
                        // character checked after it.
                        xsr.EnsureBuffer(2u + 19u + 1u);
                        // The XOR chunks are ORed, so the result is zero only if the whole closing
                        // tag matches. A mismatch is only logged, and the scanner still advances
                        // by the full tag length.
                        if ((*(uint*)(xsr.__bufCurrent + xsr.__nIndex) ^ 3080252 | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 2) ^ 23081287397408851L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 6) ^ 18296208496590932L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 10) ^ 19703441647796301L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 14) ^ 21673878153658450L | (*(uint*)(xsr.__bufCurrent + xsr.__nIndex + 18) ^ 5111877u) | (uint)(*(ushort*)(xsr.__bufCurrent + xsr.__nIndex + 20) ^ 84)) != 0L)     // "</SHORT-NAME-FRAGMENT"
                        {
                            xsr.LogUnknownXmlElement("SHORT-NAME-FRAGMENT");
                        }
                        xsr.__nIndex += 2u + 19u;
                        // Consumes one character on the short path; otherwise SkipRestOfEndTag
                        // scans the remainder of the end tag.
                        if (*(ushort*)(xsr.__bufCurrent + xsr.__nIndex) == 62)
                        {
                            xsr.__nIndex++;
                        }
                        else
                        {
                            xsr.SkipRestOfEndTag();
                        }
                    }
                }
                if (obj.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Releases unused capacity once the list's final size is known; a null list is
                    // left as it is.
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                xsr.__cCurrentDepth--;
                xsr.SkipWhitespace();
            }
            else
            {
                // With no content expected, only trailing whitespace is consumed, and the list
                // stays null.
                xsr.SkipWhitespace();
            }


            return obj;
        }

        #endregion
    }

    /// <summary>
    /// Auto-generated from DataTypes.xsd
    /// </summary>
    public partial class CONCRETE_CLASS_TAILORINGCLASS_CONTENTS
    {
        #region Data Model

        /// <summary>
        /// CLASS-CONTENTS
        /// </summary>
        protected System.Collections.Generic.List<CLASS_CONTENT_CONDITIONAL> m_CLASS_CONTENT_CONDITIONAL;


        #region Properties

        /// <summary>
        /// CLASS-CONTENTS 
        /// </summary>
        public System.Collections.Generic.List<CLASS_CONTENT_CONDITIONAL> CLASS_CONTENT_CONDITIONAL
        {
            get { return m_CLASS_CONTENT_CONDITIONAL; }
            set
            {
                m_CLASS_CONTENT_CONDITIONAL = value;
            }
        }

        #endregion

        #endregion

        #region XML Ser- & Deserialization

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Contract.Requires(sTag != null);
            ToXml_INTERNAL(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        internal void ToXml_INTERNAL(XmlStreamWriter sbXml, string sTag)
        {
            int nLen;
            // Only the start tag is reserved; each CLASS-CONTENT-CONDITIONAL item reserves room
            // inside its own ToXml call.
            nLen = 5 + sTag.Length; //<sTag>

            sbXml.EnlargeBuffer((uint)nLen);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // Null lists and null entries produce no child output, as in the fragment wrapper
            // above.
            if (m_CLASS_CONTENT_CONDITIONAL != null)
            {
                foreach (var item in m_CLASS_CONTENT_CONDITIONAL)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "CLASS-CONTENT-CONDITIONAL", "CLASS-CONTENT-CONDITIONAL");
                    }
                }
            }

            // close node <sTag>
            sbXml.AddEndTag(sTag);
        }

        /// <param name="sXml">The XML to scan</param>
        public static CONCRETE_CLASS_TAILORINGCLASS_CONTENTS FromXml(string sXml)
        {
            Contract.Requires(sXml != null);
            bool bScanEndTag;
            using (var sr = new XmlCharStreamReader(sXml, "CLASS-CONTENTS",  /* bEncTrans= */ false))
            {
                return FromXml_INTERNAL(sr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same contract as the fragment wrapper: it is entered just after the element name, and
        /// bScanEndTag tells the caller whether to look for the closing tag.
        /// </summary>
        internal unsafe static CONCRETE_CLASS_TAILORINGCLASS_CONTENTS FromXml_INTERNAL(XmlCharStreamReader xsr, out bool bScanEndTag)
        {
            CONCRETE_CLASS_TAILORINGCLASS_CONTENTS obj = new CONCRETE_CLASS_TAILORINGCLASS_CONTENTS();

            
            bScanEndTag = true;

            // Scan empty element (ends with />)
            if (*(ushort*)(xsr.__bufCurrent + xsr.__nIndex) == 62)
            {
                xsr.__nIndex++;
            }
            else
            {
                bScanEndTag = xsr.ScanRestOfStartTag();
            }

            if (bScanEndTag)
            {
                // The pushed name is used while the children are scanned and is popped again after
                // the loop.
                xsr.__cCurrentDepth++;
                xsr.__strings[xsr.__cCurrentDepth] = "CLASS-CONTENT-CONDITIONAL";
                while (true)
                {
                    xsr.SkipWhitespace();
                    // One opening position plus 26 more are reserved, covering the child start tag
                    // comparison up to offset 26.
                    xsr.EnsureBuffer(1u + 26u);
                    // The child start tag is compared with all chunks ORed together. Any
                    // difference, or NoDataInNormalFileSystem returning false, stops collecting
                    // children and leaves the input unconsumed.
                    if (*(ushort*)(xsr.__bufCurrent + xsr.__nIndex) != 60 || *(ushort*)(xsr.__bufCurrent + xsr.__nIndex + 1) != 67 || (*(long*)(xsr.__bufCurrent + xsr.__nIndex + 1) ^ 23362702244839491L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 5) ^ 22236810925899859L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 9) ^ 21955344541679694L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 13) ^ 22236810925899860L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 17) ^ 23644211580764238L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 21) ^ 18296208498819145L | (uint)(*(ushort*)(xsr.__bufCurrent + xsr.__nIndex + 25) ^ 76)) != 0L || !xsr.NoDataInNormalFileSystem(26U))
                    {
                        break;
                    }

                    // Skips the opening position and the 25-character name, leaving the scanner
                    // positioned for the child's attribute scan.
                    xsr.__nIndex += 26u;
                    if (obj.m_CLASS_CONTENT_CONDITIONAL == null)
                    {
                        obj.m_CLASS_CONTENT_CONDITIONAL = new System.Collections.Generic.List<CLASS_CONTENT_CONDITIONAL>();
                    }
                    bool bScan;
                    // The child parser reports through bScan whether it expects an end tag; when
                    // false, the child closed itself and no closing tag is checked.
                    obj.m_CLASS_CONTENT_CONDITIONAL.Add(ValreRex.ASLL.CLASS_CONTENT_CONDITIONAL.FromXml_INTERNAL(xsr, out bScan));
                    if (bScan)
                    {
                        xsr.EnsureBuffer(2u + 25u + 1u);
                        // A mismatched closing tag is only logged through LogUnknownXmlElement,
                        // and the scanner still advances by the expected length.
                        if ((*(uint*)(xsr.__bufCurrent + xsr.__nIndex) ^ 3080252 | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 2) ^ 23362702244839491L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 6) ^ 22236810925899859L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 10) ^ 21955344541679694L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 14) ^ 22236810925899860L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 18) ^ 23644211580764238L | *(long*)(xsr.__bufCurrent + xsr.__nIndex + 22) ^ 18296208498819145L | (uint)(*(ushort*)(xsr.__bufCurrent + xsr.__nIndex + 26) ^ 76)) != 0L)     // "</CLASS-CONTENT-CONDITIONAL"
                        {
                            xsr.LogUnknownXmlElement("CLASS-CONTENT-CONDITIONAL");
                        }
                        // The scanner advances by 2 + 25 whether or not the closing tag matched,
                        // so the one-character check below always looks just past the expected
                        // name.
                        xsr.__nIndex += 2u + 25u;
                        if (*(ushort*)(xsr.__bufCurrent + xsr.__nIndex) == 62)
                        {
                            xsr.__nIndex++;
                        }
                        else
                        {
                            xsr.SkipRestOfEndTag();
                        }
                    }
                }
                if (obj.m_CLASS_CONTENT_CONDITIONAL != null)
                {
                    // Trimming happens only after the last child is read, so capacity matches the
                    // final element count.
                    obj.m_CLASS_CONTENT_CONDITIONAL.TrimExcess();
                }

                // Restores the depth pushed before the loop, so the caller sees the same level it
                // passed in.
                xsr.__cCurrentDepth--;
                xsr.SkipWhitespace();
            }
            else
            {
                xsr.SkipWhitespace();
            }


            return obj;
        }

        #endregion
    }
}
