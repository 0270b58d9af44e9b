/*
 * Reads and writes an XML container element whose only children are ECUC-VALIDATION-CONDITION
 * elements, kept in a list. ToXml writes the start tag under the caller's tag name, then each
 * non-null child through the child's own ToXml, then the end tag. FromXml builds a scanner over a
 * string and hands it to Scan_ECUCVALIDATIONCONDS, which gathers children until the next tag is
 * something else. The scanner position is the shared state: each step leaves Pos exactly where the
 * next step expects to read.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_INTEGER_PARAM_DEFECUC_VALIDATION_CONDS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class ECUC_INTEGER_PARAM_DEFECUC_VALIDATION_CONDS
   {
      /// <summary>
      /// Stays null when no child element was scanned; a null list and an empty list both write an
      /// empty container.
      /// </summary>
      protected List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;

      #region Properties

      public List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION
      {
         get { return m_ECUC_VALIDATION_CONDITION; }
         set { m_ECUC_VALIDATION_CONDITION = value; }
      }

      #endregion

      #region IAutosarXmlElementType

      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         Write_ECUCVALIDATIONCONDS(sbXml, sTag);
         // The line break comes after the end tag, so each container finishes on its own line.
         sbXml.Add('\r', '\n');
      }
      #endregion

      #region Implementation

      internal void Write_ECUCVALIDATIONCONDS(XmlStreamWriter sbXml, string sTag)
      {
         int iSize = 5 + sTag.Length;
         sbXml.Grow((uint)iSize);

         sbXml.Add('<'); sbXml.Add(sTag); sbXml.Add('>', '\r', '\n');
         // A null list writes only the start and end tags, and null entries in the list are
         // skipped rather than written.
         if (m_ECUC_VALIDATION_CONDITION != null)
         {
            foreach (ECUC_VALIDATION_CONDITION _Ref in m_ECUC_VALIDATION_CONDITION)
            {
               if (_Ref != null) { _Ref.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION"); }
            }
         }

         sbXml.AddEndTag(sTag);
      }

      public static ECUC_INTEGER_PARAM_DEFECUC_VALIDATION_CONDS FromXml(string sXml)
      {
         // The out flag is ignored here, and the using block disposes the scanner as soon as the
         // object has been built.
         using (Scan s = new Scan(sXml, "ECUC-VALIDATION-CONDS", false))
         {
            bool bScanEndTag; // true if returning after "..._INSTANCE >"
            return Scan_ECUCVALIDATIONCONDS(s, out bScanEndTag);
         }
      }

      #region Scanning

      internal static unsafe ECUC_INTEGER_PARAM_DEFECUC_VALIDATION_CONDS Scan_ECUCVALIDATIONCONDS(Scan s, out bool bScanEndTag)
      {
         ECUC_INTEGER_PARAM_DEFECUC_VALIDATION_CONDS _Ref = new ECUC_INTEGER_PARAM_DEFECUC_VALIDATION_CONDS();
         bScanEndTag = true;
         // On entry Pos sits just after the tag name, so '>' means the start tag is closed and
         // content follows.
         if (*(char*)(s.Chars + s.Pos) == '>')
         {
            s.Pos += 1;
         }
         else
         {
            // "/>"
            bScanEndTag = s.ScanContainerTag_2();
         }

         // When false the element was self-closing, so the list stays null and only trailing
         // whitespace is consumed.
         if (bScanEndTag)
         {
            // push tag name for error reporting
            s.TagStackPos++;
            s.TagStack[s.TagStackPos] = "ECUC-VALIDATION-CONDITION";

            for (; ; )
            {
               // skip whitespace
               s.SkipWhitespace();

               #region Check for Terminate Condition
               // 27 characters cover '<', the 25-character child name and one more for IsNameEnd;
               // each XOR is zero only where the characters read equal the constant, so the OR'd
               // result is zero only on a full match.
               s.CheckStringLength(27);
               // Any mismatch, such as the container's own end tag, breaks the loop with Pos left
               // at that '<' for the caller.
               if ((*(char*)(s.Chars + s.Pos) != '<') ||
                   (*(char*)(s.Chars + s.Pos + 1) != 'E') ||
                   ((*(long*)(s.Chars + s.Pos + 1) ^ 18859188516225093L) |   // "ECUC"
                    (*(long*)(s.Chars + s.Pos + 5) ^ 21392377408520237L) |   // "-VAL"
                    (*(long*)(s.Chars + s.Pos + 9) ^ 23644177221025865L) |   // "IDAT"
                    (*(long*)(s.Chars + s.Pos + 13) ^ 12666708964606025L) |  // "ION-"
                    (*(long*)(s.Chars + s.Pos + 17) ^ 19140633428951107L) |  // "COND"
                    (*(long*)(s.Chars + s.Pos + 21) ^ 22236836698259529L) |  // "ITIO"
                    ((*(char*)(s.Chars + s.Pos + 25) ^ 'N'))) != 0 ||
                   !s.IsNameEnd(26)) { break; }

               #endregion
               // Skips '<' and the name, leaving the rest of the child start tag to the child
               // scanner.
               s.Pos += 26;
               if (_Ref.m_ECUC_VALIDATION_CONDITION == null) { _Ref.m_ECUC_VALIDATION_CONDITION = new List<ECUC_VALIDATION_CONDITION>(); }

               bool bScanRecursiveEndTag;
               // The child scanner reports through the out flag whether its element had content,
               // meaning its end tag must still be consumed here.
               _Ref.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.Scan_ECUC_VALIDATION_CONDITION(s, out bScanRecursiveEndTag));
               if (bScanRecursiveEndTag)
               {
                  // end tag "</" + Tag + ">"
                  s.CheckStringLength(28);
                  // Needs 28 characters: '</', the 25-character name, and the character after it
                  // that is tested for '>'.
                  if (((*(uint*)(s.Chars + s.Pos) ^ 3080252u) |                   // "</"
                    (*(long*)(s.Chars + s.Pos + 2) ^ 18859188516225093L) |
                    (*(long*)(s.Chars + s.Pos + 6) ^ 21392377408520237L) |
                    (*(long*)(s.Chars + s.Pos + 10) ^ 23644177221025865L) |
                    (*(long*)(s.Chars + s.Pos + 14) ^ 12666708964606025L) |
                    (*(long*)(s.Chars + s.Pos + 18) ^ 19140633428951107L) |
                    (*(long*)(s.Chars + s.Pos + 22) ^ 22236836698259529L) |
                    ((*(char*)(s.Chars + s.Pos + 26) ^ 'N'))) != 0)
                  {
                     s.ReportUnknownTag("ECUC-VALIDATION-CONDITION");
                  }
                  // Pos advances past '</' and the name even when the name did not match.
                  s.Pos += 27;
                  if (*(char*)(s.Chars + s.Pos) == '>')
                  {
                     s.Pos += 1;
                  }
                  else
                  {
                     // Anything other than an immediate '>' is left to ScanTagClose.
                     s.ScanTagClose();
                  }
               }
            }
            // Trims spare list capacity once the count is final.
            if (_Ref.m_ECUC_VALIDATION_CONDITION != null) { _Ref.m_ECUC_VALIDATION_CONDITION.TrimExcess(); }
            // Pops the name pushed before the loop, so the tag stack stays balanced when the loop
            // ends normally.
            s.TagStackPos--;

            s.SkipWhitespace();
         } // if (bScanEndTag)
         else
         {
            s.SkipWhitespace();
         }

         return _Ref;
      } // end Scan_ECUCVALIDATIONCONDS - method


      #endregion
      #endregion

   }
}
