/*
 * Reads and writes an element that holds a list of child reference elements. ToXml writes the
 * start tag, then each non-null child through the child's own ToXml, then the end tag. FromXmlCore
 * reads consecutive child elements with the child's FromXmlCore until the next tag does not match,
 * and checks each child's closing tag itself. Parent and child parsers share the scanner's iPos,
 * iLevel and sTags, so each must leave the position where the other expects it.
 */
using XmlTagsScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_DEFINITION_COLLECTIONMODULE_REFS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using System.Diagnostics;

    using ValreRex.Xml.Helper;

    public partial class ECUC_DEFINITION_COLLECTIONMODULE_REFS
    {
        // Source element is a V1HiList/V1ElementList
        protected List<ECUC_DEFINITION_COLLECTIONMODULE_REFSMODULE_REF> m_MODULE_REF;
        /// <summary>
        /// Hands out the stored list itself; null and an empty list both serialize as an element
        /// with no children.
        /// </summary>
        public List<ECUC_DEFINITION_COLLECTIONMODULE_REFSMODULE_REF> MODULE_REF
        {
            get
            {
                return m_MODULE_REF;
            }
            set
            {
                m_MODULE_REF = value;
            }
        }

        #region Public methods for serialization

        /// <summary>
        /// Public entry point that adds a line break after the element; ToXmlCore is the variant
        /// without it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlCore(sbXml, sTag);
            sbXml.AddCrLf();
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            // XML start tag
            int iEstimatedMinLength = 5 + sTag.Length;
            // Reserves a minimum of 5 plus the tag length, e.g. 16 for an 11-character tag, before
            // anything is appended.
            sbXml.EnsureLength((uint)iEstimatedMinLength);
            
            // Start tag
            sbXml.Add('<', sTag, ">\r\n");

            if (m_MODULE_REF != null)
            {
                foreach (var item in m_MODULE_REF)
                {
                    // Null entries are skipped. Passing the child's own type name as sType makes
                    // the child leave out the xsi:type attribute.
                    if (item != null)
                        item.ToXml(sbXml, "MODULE-REF", "ECUC-DEFINITION-COLLECTIONMODULE-REFSMODULE-REF");
                }
            }
            
            // End tag
            sbXml.AddEndTag(sTag);
        }

        public static ECUC_DEFINITION_COLLECTIONMODULE_REFS FromXml(string sXml)
        {
            using (XmlTagsScan s = new XmlTagsScan(sXml, "MODULE-REFS", false))
            {
                // The end-tag flag is discarded, and the scanner is disposed when the using block
                // ends.
                return FromXmlCore(s, out var _);
            }
        }

        internal static unsafe ECUC_DEFINITION_COLLECTIONMODULE_REFS FromXmlCore(XmlTagsScan s, out bool bScanEndTag)
        {
            // Create an instance of the object to hold the information
            ECUC_DEFINITION_COLLECTIONMODULE_REFS objParent = new ECUC_DEFINITION_COLLECTIONMODULE_REFS();

            // Handle the end of the opening tag.

            bScanEndTag = true;
            // A '>' right here means the opening tag is finished. Otherwise SkipToTagEnd's result
            // decides whether any children are scanned.
            if (s.pTags[s.iPos] == '>')
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.SkipToTagEnd();
            }

            if (bScanEndTag)
            {
                // Pushes one nesting level and records the expected child name; the level is
                // popped again after the loop.
                s.iLevel++;
                s.sTags[s.iLevel] = "MODULE-REF";
                for (;;)
                {
                    s.SkipWhiteSpaceInTag();
                    s.FastFailure(12);

                    // Checks '<' and one letter first, then compares the rest of the name in
                    // 8-byte and 4-byte reads against fixed constants, ORing the differences. Any
                    // nonzero result, such as the parent's own closing tag or another element,
                    // ends the loop.
                    if (s.pTags[s.iPos] != '<' || s.pTags[s.iPos + 1u] != 'M' ||
                        ((*(long*)(s.pTags + s.iPos + 1u) - 23925665083359309L |
                          *(long*)(s.pTags + s.iPos + 5u) - 23081141368324172L |
                          (*(uint*)(s.pTags + s.iPos + 9u) ^ 0x460045u)) != 0L) || !s.IsEnoughDataTags(11))
                    {
                        // Not the correct tag
                        break;
                    }

                    // Moves past '<' and the element name so the child parser starts at its
                    // attributes.
                    s.iPos += 11u;
                    if (objParent.m_MODULE_REF == null)
                    {
                        // Created only when the first child is found, so a parsed element without
                        // children keeps a null list.
                        objParent.m_MODULE_REF = new List<ECUC_DEFINITION_COLLECTIONMODULE_REFSMODULE_REF>();
                    }
                    bool __bEndTagRead;
                    objParent.m_MODULE_REF.Add(ECUC_DEFINITION_COLLECTIONMODULE_REFSMODULE_REF.FromXmlCore(s, out __bEndTagRead));
                    // Only a child that had a body leaves its closing tag behind. That tag must
                    // come next, or ThrowClosingTagError is raised.
                    if (__bEndTagRead)
                    {
                        s.FastFailure(13);
                        if ((*(uint*)(s.pTags + s.iPos) ^ 0x2F003Cu) != 0 ||
                            ((*(long*)(s.pTags + s.iPos + 2u) - 23925665083359309L |
                              *(long*)(s.pTags + s.iPos + 6u) - 23081141368324172L |
                              (*(uint*)(s.pTags + s.iPos + 10u) ^ 0x460045u)) != 0L))
                        {
                            s.ThrowClosingTagError("MODULE-REF");
                        }
                        // Moves past "</" and the name, then over '>' directly or by skipping to
                        // the end of the tag.
                        s.iPos += 12u;
                        if (s.pTags[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                if (objParent.m_MODULE_REF != null)
                {
                    // No more children can be added after the loop, so spare list capacity is
                    // released.
                    objParent.m_MODULE_REF.TrimExcess();
                }
                // Undoes the level pushed before the loop.
                s.iLevel--;

                // Position is set after ending tag.
                s.SkipWhiteSpaceInTag();
            }
            else
            {
                // Process the white space
                s.SkipWhiteSpaceInTag();
            }
            // Done
            return objParent;
        }

        #endregion
    }
}
