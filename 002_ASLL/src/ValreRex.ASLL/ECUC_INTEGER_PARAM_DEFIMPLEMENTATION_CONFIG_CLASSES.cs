/*
 * Reads and writes an XML container element whose only children are
 * ECUC-IMPLEMENTATION-CONFIGURATION-CLASS elements, stored in a list. Writing emits the caller's
 * start tag, each non-null child through its own ToXml, and then the end tag. Scanning creates the
 * object, consumes the end of the start tag and then reads child elements in a loop until the next
 * tag is not a child. Each child scanner reports whether its element had content, and only in that
 * case is the child end tag matched and consumed here. Scanner position and tag stack are shared
 * across these steps.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
   {
      /// <summary>
      /// Remains null when nothing was scanned; both null and empty lists produce a container with
      /// no children.
      /// </summary>
      protected List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS;

      #region Properties

      public List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> ECUC_IMPLEMENTATION_CONFIGURATION_CLASS
      {
         get { return m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS; }
         set { m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = value; }
      }

      #endregion

      #region IAutosarXmlElementType

      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         Write_IMPLEMENTATIONCONFIGCLASSES(sbXml, sTag);
         // The CRLF follows the end tag, so each container ends its own line.
         sbXml.Add('\r', '\n');
      }
      #endregion

      #region Implementation
      internal void Write_IMPLEMENTATIONCONFIGCLASSES(XmlStreamWriter sbXml, string sTag)
      {
         int iSize = 5 + sTag.Length;
         sbXml.Grow((uint)iSize);

         sbXml.Add('<'); sbXml.Add(sTag);
         sbXml.Add('>', '\r', '\n');
         // A null list gives a bare start and end tag, and null entries are skipped silently.
         if (m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
         {
            foreach (ECUC_IMPLEMENTATION_CONFIGURATION_CLASS _Ref in m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
            {
               if (_Ref != null) { _Ref.ToXml(sbXml, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS"); }
            }
         }

         sbXml.AddEndTag(sTag);
      }

      public static ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(string sXml)
      {
         // The scanner is disposed when the using block ends; the end-tag flag from the scan is
         // discarded.
         using (Scan s = new Scan(sXml, "IMPLEMENTATION-CONFIG-CLASSES", false))
         {
            bool bScanEndTag; // true if returning after "..._INSTANCE >"
            return Scan_IMPLEMENTATIONCONFIGCLASSES(s, out bScanEndTag);
         }
      }

      #region Scanning

      internal static unsafe ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES Scan_IMPLEMENTATIONCONFIGCLASSES(Scan s, out bool bScanEndTag)
      {
         ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES _Ref = new ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES();
         bScanEndTag = true;
         // Pos is just past the tag name here; '>' means the start tag has closed and children may
         // follow.
         if (*(char*)(s.Chars + s.Pos) == '>')
         {
            s.Pos += 1;
         }
         else
         {
            // "/>"
            bScanEndTag = s.ScanContainerTag_2();
         }

         // A self-closing element skips the loop, leaving the list null.
         if (bScanEndTag)
         {
            // push tag name for error reporting
            s.TagStackPos++;
            // Keeps the child name on the tag stack for the whole loop; it is popped after the
            // loop.
            s.TagStack[s.TagStackPos] = "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS";

            for (; ; )
            {
               // skip whitespace
               s.SkipWhitespace();
               #region Check for Terminate Condition
               // 41 characters: '<', the 39-character child name, and one more for IsNameEnd.
               s.CheckStringLength(41);
               // All XOR terms are OR'd, so the result is zero only when every compared character
               // matches; IsNameEnd then rejects a longer name sharing this prefix.
               if ((*(char*)(s.Chars + s.Pos) != '<') ||
                   (*(char*)(s.Chars + s.Pos + 1) != 'E') ||
                   ((*(long*)(s.Chars + s.Pos + 1) ^ 18859188516225093L) |   // "ECUC"
                    (*(long*)(s.Chars + s.Pos + 5) ^ 22518328854118445L) |   // "-IMP"
                    (*(long*)(s.Chars + s.Pos + 9) ^ 19422104110039116L) |   // "LEME"
                    (*(long*)(s.Chars + s.Pos + 13) ^ 23644177222074446L) |  // "NTAT"
                    (*(long*)(s.Chars + s.Pos + 17) ^ 12666708964606025L) |  // "ION-"
                    (*(long*)(s.Chars + s.Pos + 21) ^ 19703583382372419L) |  // "CONF"
                    (*(long*)(s.Chars + s.Pos + 25) ^ 23081313167147081L) |  // "IGUR"
                    (*(long*)(s.Chars + s.Pos + 29) ^ 22236836698259521L) |  // "ATIO"
                    (*(long*)(s.Chars + s.Pos + 33) ^ 21392385995767886L) |  // "N-CL"
                    ((*(uint*)(s.Chars + s.Pos + 37) ^ 5439553u)) |          // "AS"
                    ((*(char*)(s.Chars + s.Pos + 39) ^ 'S'))) != 0 ||
                   !s.IsNameEnd(40)) { break; }

               #endregion
               // Moves past '<' and the 39-character name, and the child scanner reads the rest of
               // the start tag.
               s.Pos += 40;
               // The list is created lazily on the first child, so a container with no children
               // keeps a null list.
               if (_Ref.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS == null) { _Ref.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = new List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS>(); }

               bool bScanRecursiveEndTag;
               // The child scanner's out flag says whether it returned before its own end tag,
               // which must then be matched below.
               _Ref.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Scan_IMPLEMENTATIONCONFIGCLASS(s, out bScanRecursiveEndTag));
               if (bScanRecursiveEndTag)
               {
                  // end tag "</" + Tag + ">"
                  s.CheckStringLength(42);
                  // Needs 42 characters checked earlier: '</', the name, and the next character
                  // tested for '>'; a mismatch goes to ReportUnknownTag.
                  if (((*(uint*)(s.Chars + s.Pos) ^ 3080252u) |                   // "</"
                    ((*(long*)(s.Chars + s.Pos + 2)) ^ 18859188516225093L) |
                    ((*(long*)(s.Chars + s.Pos + 6)) ^ 22518328854118445L) |
                    ((*(long*)(s.Chars + s.Pos + 10)) ^ 19422104110039116L) |
                    ((*(long*)(s.Chars + s.Pos + 14)) ^ 23644177222074446L) |
                    ((*(long*)(s.Chars + s.Pos + 18)) ^ 12666708964606025L) |
                    ((*(long*)(s.Chars + s.Pos + 22)) ^ 19703583382372419L) |
                    ((*(long*)(s.Chars + s.Pos + 26)) ^ 23081313167147081L) |
                    ((*(long*)(s.Chars + s.Pos + 30)) ^ 22236836698259521L) |
                    ((*(long*)(s.Chars + s.Pos + 34)) ^ 21392385995767886L) |
                    ((*(uint*)(s.Chars + s.Pos + 38) ^ 5439553u)) |
                    ((*(char*)(s.Chars + s.Pos + 40) ^ 'S'))) != 0) { s.ReportUnknownTag("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS"); }
                  // Advances past '</' and the name whatever the comparison found.
                  s.Pos += 41;
                  if (*(char*)(s.Chars + s.Pos) == '>')
                  {
                     s.Pos += 1;
                  }
                  else
                  {
                     // Anything other than a direct '>' after the name is handed to ScanTagClose.
                     s.ScanTagClose();
                  }
               }
            }
            // Frees unused list capacity after the last child.
            if (_Ref.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null) { _Ref.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.TrimExcess(); }
            // Restores the tag stack to its depth before the push.
            s.TagStackPos--;

            // Leaves Pos at the next non-whitespace character, ready for the caller.
            s.SkipWhitespace();
         } // if (bScanEndTag)
         else
         {
            // Self-closing case: only whitespace is skipped and the empty object is returned.
            s.SkipWhitespace();
         }

         return _Ref;
      } // end Scan_IMPLEMENTATIONCONFIGCLASSES - method
      #endregion
      #endregion
   }
}
