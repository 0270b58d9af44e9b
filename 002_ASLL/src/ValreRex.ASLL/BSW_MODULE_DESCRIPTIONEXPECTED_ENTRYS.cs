/*
 * Reads and writes three XML container elements, each holding a repeated list of one child element
 * type. Two containers hold BSW_MODULE_ENTRY_REF_CONDITIONAL items and one holds
 * SW_COMPONENT_DOCUMENTATION items. Writing goes through ToXml, which calls WriteXml and then adds
 * a line break; WriteXml passes each non-null list item to that child's own ToXml. Reading starts
 * at FromXml(string), which wraps the text in a scanner and calls the scanner overload. That
 * overload starts just after the container's start-tag name, matches child start tags against
 * fixed constants, hands each child to its FromXml and then checks the child's end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.ConstrainedExecution;

namespace ValreRex.ASLL
{
    public partial class BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned, so null and an empty
        /// list both mean no children when writing.
        /// </summary>
        protected List<BSW_MODULE_ENTRY_REF_CONDITIONAL> m_BSW_MODULE_ENTRY_REF_CONDITIONAL;
        public List<BSW_MODULE_ENTRY_REF_CONDITIONAL> BSW_MODULE_ENTRY_REF_CONDITIONAL
        {
            get { return m_BSW_MODULE_ENTRY_REF_CONDITIONAL; }
            set { m_BSW_MODULE_ENTRY_REF_CONDITIONAL = value; }
        }

        /// <summary>
        /// Adds a line break after the end tag, which WriteXml itself leaves out.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

         internal void WriteXml(XmlStreamWriter sbXml, string sTag)
         {
             // '<', the tag and ">\r\n" take the tag length plus 4 characters, so this reserves
             // one more than is written: a 15-character tag reserves 20 for 19 written.
             int n = 5 + sTag.Length;
             sbXml.Reserve((UInt32)n);
             sbXml.Append('<');
             sbXml.Append(sTag);
             sbXml.Append(">\r\n");
             // A null list still produces an opening and closing tag with nothing between them.
             if (this.m_BSW_MODULE_ENTRY_REF_CONDITIONAL != null)
             {
                 foreach (BSW_MODULE_ENTRY_REF_CONDITIONAL obj5 in this.m_BSW_MODULE_ENTRY_REF_CONDITIONAL)
                 {
                     // Null entries are skipped, so the written element count can be lower than
                     // the list count.
                     if (obj5 != null)
                     {
                         obj5.ToXml(sbXml, "BSW-MODULE-ENTRY-REF-CONDITIONAL", "BSW-MODULE-ENTRY-REF-CONDITIONAL");
                     }
                 }
             }
             sbXml.AppendEndTag(sTag);
         }

        /// <summary>
        /// The scanner is disposed when the using block ends, and the end-tag flag from the
        /// overload is discarded.
        /// </summary>
        public static BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS FromXml(string sXml)
        {
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "EXPECTED-ENTRYS", false))
            {
                bool bScanEndTag;
                return FromXml(xmlScanner, out bScanEndTag);
            }
        }


         /// <summary>
         /// Expects the scanner positioned just past the container's start-tag name. bScanEndTag
         /// tells the caller whether it must now check a matching end tag; false means no content
         /// was read.
         /// </summary>
         internal unsafe static BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS FromXml(XmlScanner s, out bool bScanEndTag)
         {
             BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS = new BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS();
             bScanEndTag = true;
             // Buffer is read as chars, so Position counts characters and not bytes.
             char* p = (char*)(void*)s.Buffer + s.Position;
             // A bare '>' needs only a one-character step; anything else goes through the
             // attribute skipper, whose result decides whether content follows.
             if (*p == '>')
             {
                 s.Position++;
             }
             else
             {
                 bScanEndTag = s.SkipAttributesUntilTagEnd();
             }
             // When the attribute skipper returns false, no children are read, Depth is left
             // unchanged and only whitespace is skipped.
             if (bScanEndTag)
             {
                 s.Depth++;
                 // The child name is stored at the new depth for the duration of the loop, and
                 // Depth is decremented again after it.
                 s.TagStack[s.Depth] = "BSW-MODULE-ENTRY-REF-CONDITIONAL";
                 // Reads child elements one after another until the next tag is not the expected
                 // child start tag.
                 while (true)
                 {
                     s.SkipWhitespace();
                     // The compares below touch indexes 0 through 32 (the last long starts at 29
                     // and spans four chars), and IsNameEnd looks at index 33, so 34 characters
                     // are needed.
                     s.Reserve(34u);
                     p = (char*)(void*)s.Buffer + s.Position;
                     // Each difference is zero only when the four chars at that offset equal the
                     // constant, so the OR is zero only if all of them match; IsNameEnd then stops
                     // a longer name with the same prefix from matching.
                     if (p[0] != '<' || p[1] != 'B'
                         || (*(long*)(p + 1) - 12666747619573826L
                             | *(long*)(p + 5) - 23925665083359309L
                             | *(long*)(p + 9) - 19421966671085644L
                             | *(long*)(p + 13) - 25051625120071758L
                             | *(long*)(p + 17) - 19703544727863341L
                             | *(long*)(p + 21) - 21955387490238509L
                             | *(long*)(p + 25) - 20548034081914948L
                             | *(long*)(p + 29) - 21392377407995983L) != 0L
                         || !s.IsNameEnd(33u))
                     {
                         // Leaves Position at the non-matching '<' or text, so the caller sees it
                         // unchanged.
                         break;
                     }
                     // Steps over '<' and the 32-character name, putting the child reader in the
                     // same starting state this method expects.
                     s.Position += 33u;
                     // The list is created on the first match only, so a container with no
                     // children keeps a null list.
                     if (BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL == null)
                     {
                         BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL = new List<BSW_MODULE_ENTRY_REF_CONDITIONAL>();
                     }
                     bool bScanEndTag2;
                     BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.Add(global::ValreRex.ASLL.BSW_MODULE_ENTRY_REF_CONDITIONAL.FromXml(s, out bScanEndTag2));
                     // The end tag is checked only when the child reported content; otherwise
                     // nothing remains to close.
                     if (bScanEndTag2)
                     {
                         // The compares cover indexes 0 through 33 (a uint at 0, then longs up to
                         // 30+3), and after the 34-character step the '>' test reads index 34, so
                         // 35 are reserved.
                         s.Reserve(35u);
                         p = (char*)(void*)s.Buffer + s.Position;
                         // The uint covers the first two characters of the end tag and the longs
                         // cover the same name constants as the start-tag match, shifted by one
                         // character.
                         if ((*(uint*)p - 3080252u
                             | *(long*)(p + 2) - 12666747619573826L
                             | *(long*)(p + 6) - 23925665083359309L
                             | *(long*)(p + 10) - 19421966671085644L
                             | *(long*)(p + 14) - 25051625120071758L
                             | *(long*)(p + 18) - 19703544727863341L
                             | *(long*)(p + 22) - 21955387490238509L
                             | *(long*)(p + 26) - 20548034081914948L
                             | *(long*)(p + 30) - 21392377407995983L) != 0L)
                         {
                             // If the report returns, the position still moves forward by the 34
                             // compared characters below.
                             s.ReportEndTagMismatch("BSW-MODULE-ENTRY-REF-CONDITIONAL");
                         }
                         s.Position += 34u;
                         p = (char*)(void*)s.Buffer + s.Position;
                         // A '>' right after the name takes the one-character step; anything else,
                         // such as whitespace before '>', is left to SkipToTagEnd.
                         if (*p == '>')
                         {
                             s.Position++;
                         }
                         else
                         {
                             s.SkipToTagEnd();
                         }
                     }
                 }
                 // Releases spare list capacity once the child count is final.
                 if (BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL != null)
                 {
                     BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.TrimExcess();
                 }
                 // Restores the depth raised before the loop, so the caller's TagStack entry is
                 // current again.
                 s.Depth--;
                 s.SkipWhitespace();
             }
             else
             {
                 // Even without content, trailing whitespace is skipped so both branches leave the
                 // scanner at the same kind of position.
                 s.SkipWhitespace();
             }
             return BSW_MODULE_DESCRIPTIONEXPECTED_ENTRYS;
         }

    }

    public partial class BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS
    {
        /// <summary>
        /// Same null-means-none rule as the expected-entries list; the class reads and writes in
        /// the same way, only with a different container tag.
        /// </summary>
        protected List<BSW_MODULE_ENTRY_REF_CONDITIONAL> m_BSW_MODULE_ENTRY_REF_CONDITIONAL;
        public List<BSW_MODULE_ENTRY_REF_CONDITIONAL> BSW_MODULE_ENTRY_REF_CONDITIONAL
        {
            get { return m_BSW_MODULE_ENTRY_REF_CONDITIONAL; }
            set { m_BSW_MODULE_ENTRY_REF_CONDITIONAL = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

         /// <summary>
         /// Writes the container tag given by the caller around each non-null item.
         /// </summary>
         internal void WriteXml(XmlStreamWriter sbXml, string sTag)
         {
             int n = 5 + sTag.Length;
             sbXml.Reserve((UInt32)n);
             sbXml.Append('<');
             sbXml.Append(sTag);
             sbXml.Append(">\r\n");
             if (this.m_BSW_MODULE_ENTRY_REF_CONDITIONAL != null)
             {
                 foreach (BSW_MODULE_ENTRY_REF_CONDITIONAL obj5 in this.m_BSW_MODULE_ENTRY_REF_CONDITIONAL)
                 {
                     if (obj5 != null)
                     {
                         obj5.ToXml(sbXml, "BSW-MODULE-ENTRY-REF-CONDITIONAL", "BSW-MODULE-ENTRY-REF-CONDITIONAL");
                     }
                 }
             }
             sbXml.AppendEndTag(sTag);
         }

        public static BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS FromXml(string sXml)
        {
            // Identical to the expected-entries entry point except for the root name handed to the
            // scanner.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "IMPLEMENTED-ENTRYS", false))
            {
                bool bScanEndTag;
                return FromXml(xmlScanner, out bScanEndTag);
            }
        }


         /// <summary>
         /// Same contract as the expected-entries overload: starts after the start-tag name, and
         /// the out flag reports whether an end tag must follow.
         /// </summary>
         internal unsafe static BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS FromXml(XmlScanner s, out bool bScanEndTag)
         {
             BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS = new BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS();
             bScanEndTag = true;
             char* p = (char*)(void*)s.Buffer + s.Position;
             if (*p == '>')
             {
                 s.Position++;
             }
             else
             {
                 bScanEndTag = s.SkipAttributesUntilTagEnd();
             }
             if (bScanEndTag)
             {
                 s.Depth++;
                 s.TagStack[s.Depth] = "BSW-MODULE-ENTRY-REF-CONDITIONAL";
                 while (true)
                 {
                     s.SkipWhitespace();
                     // Same 34-character window as before: compares through index 32 and the
                     // name-end test at 33.
                     s.Reserve(34u);
                     p = (char*)(void*)s.Buffer + s.Position;
                     if (p[0] != '<' || p[1] != 'B'
                         || (*(long*)(p + 1) - 12666747619573826L
                             | *(long*)(p + 5) - 23925665083359309L
                             | *(long*)(p + 9) - 19421966671085644L
                             | *(long*)(p + 13) - 25051625120071758L
                             | *(long*)(p + 17) - 19703544727863341L
                             | *(long*)(p + 21) - 21955387490238509L
                             | *(long*)(p + 25) - 20548034081914948L
                             | *(long*)(p + 29) - 21392377407995983L) != 0L
                         || !s.IsNameEnd(33u))
                     {
                         break;
                     }
                     // Moves past '<' and the 32-character name before the child reads its
                     // attributes or '>'.
                     s.Position += 33u;
                     if (BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL == null)
                     {
                         BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL = new List<BSW_MODULE_ENTRY_REF_CONDITIONAL>();
                     }
                     bool bScanEndTag2;
                     BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.Add(global::ValreRex.ASLL.BSW_MODULE_ENTRY_REF_CONDITIONAL.FromXml(s, out bScanEndTag2));
                     // A child without content has no end tag to verify.
                     if (bScanEndTag2)
                     {
                         // 34 compared characters plus the '>' test at index 34 give the 35
                         // reserved.
                         s.Reserve(35u);
                         p = (char*)(void*)s.Buffer + s.Position;
                         if ((*(uint*)p - 3080252u
                             | *(long*)(p + 2) - 12666747619573826L
                             | *(long*)(p + 6) - 23925665083359309L
                             | *(long*)(p + 10) - 19421966671085644L
                             | *(long*)(p + 14) - 25051625120071758L
                             | *(long*)(p + 18) - 19703544727863341L
                             | *(long*)(p + 22) - 21955387490238509L
                             | *(long*)(p + 26) - 20548034081914948L
                             | *(long*)(p + 30) - 21392377407995983L) != 0L)
                         {
                             // Regardless of the report, the 34-character step below still runs if
                             // control returns here.
                             s.ReportEndTagMismatch("BSW-MODULE-ENTRY-REF-CONDITIONAL");
                         }
                         s.Position += 34u;
                         p = (char*)(void*)s.Buffer + s.Position;
                         if (*p == '>')
                         {
                             s.Position++;
                         }
                         else
                         {
                             s.SkipToTagEnd();
                         }
                     }
                 }
                 // Only a list that was created, meaning one or more children were read, is
                 // trimmed.
                 if (BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL != null)
                 {
                     BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.TrimExcess();
                 }
                 s.Depth--;
                 s.SkipWhitespace();
             }
             else
             {
                 s.SkipWhitespace();
             }
             return BSW_MODULE_DESCRIPTIONIMPLEMENTED_ENTRYS;
         }

    }

    public partial class BSW_MODULE_DESCRIPTIONBSW_MODULE_DOCUMENTATIONS
    {
        /// <summary>
        /// Null until the first documentation child is read or a list is assigned; WriteXml treats
        /// null as no children.
        /// </summary>
        protected List<SW_COMPONENT_DOCUMENTATION> m_SW_COMPONENT_DOCUMENTATION;
        public List<SW_COMPONENT_DOCUMENTATION> SW_COMPONENT_DOCUMENTATION
        {
            get { return m_SW_COMPONENT_DOCUMENTATION; }
            set { m_SW_COMPONENT_DOCUMENTATION = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }

         internal void WriteXml(XmlStreamWriter sbXml, string sTag)
         {
             // Reserves the tag length plus 5 for the opening tag, one more than the tag length
             // plus 4 that is written.
             int n = 5 + sTag.Length;
             sbXml.Reserve((UInt32)n);
             sbXml.Append('<');
             sbXml.Append(sTag);
             sbXml.Append(">\r\n");
             if (this.m_SW_COMPONENT_DOCUMENTATION != null)
             {
                 foreach (SW_COMPONENT_DOCUMENTATION obj5 in this.m_SW_COMPONENT_DOCUMENTATION)
                 {
                     if (obj5 != null)
                     {
                         obj5.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATION", "SW-COMPONENT-DOCUMENTATION");
                     }
                 }
             }
             sbXml.AppendEndTag(sTag);
         }

        public static BSW_MODULE_DESCRIPTIONBSW_MODULE_DOCUMENTATIONS FromXml(string sXml)
        {
            // Scanner lifetime is limited to the using block, as in the other two entry points.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "BSW-MODULE-DOCUMENTATIONS", false))
            {
                bool bScanEndTag;
                return FromXml(xmlScanner, out bScanEndTag);
            }
        }


         /// <summary>
         /// Follows the same pattern as the two entry-list readers, with a shorter child name, so
         /// the window sizes and offsets differ.
         /// </summary>
         internal unsafe static BSW_MODULE_DESCRIPTIONBSW_MODULE_DOCUMENTATIONS FromXml(XmlScanner s, out bool bScanEndTag)
         {
             BSW_MODULE_DESCRIPTIONBSW_MODULE_DOCUMENTATIONS result = new BSW_MODULE_DESCRIPTIONBSW_MODULE_DOCUMENTATIONS();
             bScanEndTag = true;
             char* p = (char*)(void*)s.Buffer + s.Position;
             if (*p == '>')
             {
                 s.Position++;
             }
             else
             {
                 bScanEndTag = s.SkipAttributesUntilTagEnd();
             }
             if (bScanEndTag)
             {
                 s.Depth++;
                 s.TagStack[s.Depth] = "SW-COMPONENT-DOCUMENTATION";
                 while (true)
                 {
                     s.SkipWhitespace();
                     // The longs end at index 24, the trailing uint covers 25 and 26, and
                     // IsNameEnd reads 27, so 28 characters are needed.
                     s.Reserve(28u);
                     p = (char*)(void*)s.Buffer + s.Position;
                     // The last compare is a uint of two characters because the name does not fill
                     // a whole long; every difference must be zero for a match.
                     if (p[0] != '<' || p[1] != 'S'
                         || (*(long*)(p + 1) - 18859016718843987L
                             | *(long*)(p + 5) - 22236866762571855L
                             | *(long*)(p + 9) - 23644233055666254L
                             | *(long*)(p + 13) - 18859162746486829L
                             | *(long*)(p + 17) - 21955344541220949L
                             | *(long*)(p + 21) - 20548034081390676L
                             | *(uint*)(p + 25) - 5111887u) != 0L
                         || !s.IsNameEnd(27u))
                     {
                         break;
                     }
                     // Steps over '<' and the 26-character name, so the child reader starts at its
                     // attributes or '>'.
                     s.Position += 27u;
                     if (result.m_SW_COMPONENT_DOCUMENTATION == null)
                     {
                         result.m_SW_COMPONENT_DOCUMENTATION = new List<SW_COMPONENT_DOCUMENTATION>();
                     }
                     bool bScanEndTag2;
                     result.m_SW_COMPONENT_DOCUMENTATION.Add(global::ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION.FromXml(s, out bScanEndTag2));
                     if (bScanEndTag2)
                     {
                         // The end-tag compares cover indexes 0 through 27 and the '>' test reads
                         // index 28 after the step, so 29 are reserved.
                         s.Reserve(29u);
                         p = (char*)(void*)s.Buffer + s.Position;
                         // The uint at 0 covers the first two end-tag characters, and the rest
                         // repeats the start-tag constants shifted by one.
                         if ((*(uint*)p - 3080252u
                             | *(long*)(p + 2) - 18859016718843987L
                             | *(long*)(p + 6) - 22236866762571855L
                             | *(long*)(p + 10) - 23644233055666254L
                             | *(long*)(p + 14) - 18859162746486829L
                             | *(long*)(p + 18) - 21955344541220949L
                             | *(long*)(p + 22) - 20548034081390676L
                             | *(uint*)(p + 26) - 5111887u) != 0L)
                         {
                             s.ReportEndTagMismatch("SW-COMPONENT-DOCUMENTATION");
                         }
                         // The slash form is one character longer than the 27 consumed at the
                         // start tag, hence 28.
                         s.Position += 28u;
                         p = (char*)(void*)s.Buffer + s.Position;
                         if (*p == '>')
                         {
                             s.Position++;
                         }
                         else
                         {
                             s.SkipToTagEnd();
                         }
                     }
                 }
                 // A null list means no documentation child matched, so there is nothing to trim.
                 if (result.m_SW_COMPONENT_DOCUMENTATION != null)
                 {
                     result.m_SW_COMPONENT_DOCUMENTATION.TrimExcess();
                 }
                 s.Depth--;
                 s.SkipWhitespace();
             }
             else
             {
                 s.SkipWhitespace();
             }
             return result;
         }

    }

}
