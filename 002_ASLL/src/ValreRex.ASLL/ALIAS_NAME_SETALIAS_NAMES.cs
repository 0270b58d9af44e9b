/*
 * Reads and writes an element whose content is a list of ALIAS_NAME_ASSIGNMENT children. ToXml
 * writes an opening tag, each non-null child and an end tag through the writer. FromXml wraps a
 * string in a scanner and passes it to FromXmlTagData, which handles attributes and then loops
 * over child start tags. Each child is handed to ALIAS_NAME_ASSIGNMENT.FromXmlTagData, and its
 * closing tag is checked here. The scanner's cursor nBufPos and group stack are shared with the
 * child parser, so each step must leave the cursor just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_ALIAS_NAME_SETALIAS_NAMES;
#pragma warning disable 1587

namespace ValreRex.ASLL
{
   using System.Collections.Generic;

   public partial class ALIAS_NAME_SETALIAS_NAMES
   {
      /// <summary>
      /// Stays null until a child is parsed or a list is assigned; serialization skips a null list,
      /// so null and an empty list write the same output.
      /// </summary>
      protected List<ALIAS_NAME_ASSIGNMENT> m_ALIAS_NAME_ASSIGNMENT = null;
      public List<ALIAS_NAME_ASSIGNMENT> ALIAS_NAME_ASSIGNMENT
      {
         get { return m_ALIAS_NAME_ASSIGNMENT; }
         set { m_ALIAS_NAME_ASSIGNMENT = value; }
      }

      public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
      {
         d.h.oop.Check();
         ToXmlTagData(sbXml, sTag);
         sbXml.Append("\r\n");
      }

      internal void ToXmlTagData(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
      {
         unchecked
         {
            // Counted as 5 plus the tag length, so an 11-character tag gives 16.
            uint nCharactersLeadingTag = (uint)(5 + sTag.Length);
            sbXml.SetBytesToFalseSoRemaningCharactersAreProtected(nCharactersLeadingTag);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            if (m_ALIAS_NAME_ASSIGNMENT != null)
            {
               foreach (var vTag in m_ALIAS_NAME_ASSIGNMENT)
               {
                  // Null entries in the list are skipped without writing anything.
                  vTag?.ToXml(sbXml, "ALIAS-NAME-ASSIGNMENT", "ALIAS-NAME-ASSIGNMENT");
               }
            }
            sbXml.FinalizeEndTag(sTag);
         }
      }

      public static ALIAS_NAME_SETALIAS_NAMES FromXml(string sXml)
      {
         d.h.oop.Check();
         using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ALIAS-NAMES", false))
         {
            bool bScanEndTag;
            return FromXmlTagData(s, out bScanEndTag);
         }
      }

      internal static unsafe ALIAS_NAME_SETALIAS_NAMES FromXmlTagData(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
         unchecked
         {
            ALIAS_NAME_SETALIAS_NAMES obj = new ALIAS_NAME_SETALIAS_NAMES();

            /// If no attributes. Only CR and LF characters is a valid Xml Tag trail we expect. This will reduce a lot of compare if statements.
            bScanEndTag = true;

            // A '>' right after the tag name means there are no attributes, so the cursor just
            // steps over it; otherwise the attribute parser's result decides whether children are
            // scanned.
            if (*(s.xBufU + s.nBufPos) == '>')
            {
               s.nBufPos++;
            }
            else
            {
               bScanEndTag = s.FromXmlTagDataAttributes();
            }

            if (bScanEndTag)
            {
               // Pushes the child name onto the scanner's group stack; it is popped after the
               // loop, so the push and pop must stay balanced.
               s.m_GroupItemCount++;
               s.m_GroupNames[s.m_GroupItemCount] = "ALIAS-NAME-ASSIGNMENT";
               while (true)
               {
                  s.GoToNextStartTagIfAny();
                  // Makes sure 23 characters can be read before the raw pointer compares below.
                  s.SafetyLimitCheckToProtectFromBufferOverRead(23);

                  // Compares the cursor against '<', five 8-byte constants and a final 'T', then
                  // requires the name to end after 22 characters; any mismatch ends the child
                  // loop.
                  if ((*(s.xBufU + s.nBufPos + 0) != '<')
                  || (*(long*)(s.xBufU + s.nBufPos + (0 + 1)) != 0x410049004c0041) || (*(long*)(s.xBufU + s.nBufPos + (0 + 5)) != 0x41004e002d0053) || (*(long*)(s.xBufU + s.nBufPos + (0 + 9)) != 0x41002d0045004d) || (*(long*)(s.xBufU + s.nBufPos + (0 + 13)) != 0x47004900530053) || (*(long*)(s.xBufU + s.nBufPos + (0 + 17)) != 0x4e0045004d004e) || (*(s.xBufU + s.nBufPos + (0 + 21)) != 'T') || !s.IsEndOfTagName(22u))
                  {
                     break;
                  }
                  s.nBufPos += 22u;

                  if (obj.m_ALIAS_NAME_ASSIGNMENT == null)
                  {
                     obj.m_ALIAS_NAME_ASSIGNMENT = new List<ALIAS_NAME_ASSIGNMENT>();
                  }
                  bool bScanEndTag_MultiUse;
                  obj.m_ALIAS_NAME_ASSIGNMENT.Add(ValreRex.ASLL.ALIAS_NAME_ASSIGNMENT.FromXmlTagData(s, out bScanEndTag_MultiUse));
                  // A closing tag is expected only when the child reports content; a mismatch is
                  // reported, but the cursor still advances 23 characters.
                  if (bScanEndTag_MultiUse)
                  {
                     s.SafetyLimitCheckToProtectFromBufferOverRead(24);
                     if ((*(uint*)(s.xBufU + s.nBufPos + 0) != 0x2f003c) || (*(long*)(s.xBufU + s.nBufPos + (0 + 2)) != 0x410049004c0041) || (*(long*)(s.xBufU + s.nBufPos + (0 + 6)) != 0x41004e002d0053) || (*(long*)(s.xBufU + s.nBufPos + (0 + 10)) != 0x41002d0045004d) || (*(long*)(s.xBufU + s.nBufPos + (0 + 14)) != 0x47004900530053) || (*(long*)(s.xBufU + s.nBufPos + (0 + 18)) != 0x4e0045004d004e) || (*(s.xBufU + s.nBufPos + (0 + 22)) != 'T')) { s.ReportMissingMandatoryTag("ALIAS-NAME-ASSIGNMENT"); } s.nBufPos += 23u;
                     if (*(s.xBufU + s.nBufPos + 0) == '>')
                     {
                        s.nBufPos++;
                     }
                     else
                     {
                        // Anything other than '>' after the closing name is left to the scanner's
                        // skip routine.
                        s.SkipAsLeadingEndTagForObjectThatDoNotImplementException();
                     }
                  }
               }
               if (obj.m_ALIAS_NAME_ASSIGNMENT != null)
               {
                  // Shrinks the list's capacity to its count once no more children will be added.
                  obj.m_ALIAS_NAME_ASSIGNMENT.TrimExcess();
               }
               s.m_GroupItemCount--;

               s.GoToNextStartTagIfAny();
            }
            else
            {
               // With no content expected, the list stays null and the cursor moves to the next
               // start tag.
               s.GoToNextStartTagIfAny();
            }
            return obj;
         }
      }
   }
}
