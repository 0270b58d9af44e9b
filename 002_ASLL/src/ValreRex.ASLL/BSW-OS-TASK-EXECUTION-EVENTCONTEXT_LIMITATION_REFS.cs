/*
 * Reads and writes an outer element that holds a list of
 * BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF children. ToXml hands
 * off to bna. bna writes the opening tag, then each non-null item through that item's own ToXml,
 * and ends by passing the tag to __n6d83278b37037cb5896dce68. FromXml wraps the input string in a
 * scanner and calls bnb. bnb reads the scanner's character buffer directly, matches each child's
 * opening and closing names against fixed constants, and calls bmz for the content between them.
 * The list field stays null when no child is read.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
   /* BSW-OS-TASK-EXECUTION-EVENTCONTEXT_LIMITATION_REFS */
   public partial class BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS
   {
      #region BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFSFields
      /// <summary>
      /// Null until bnb reads a first child or a caller assigns it. Both bna and bnb treat null as
      /// an empty list.
      /// </summary>
      protected List<BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> m_CONTEXT_LIMITATION_REF;
      #endregion

      #region BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFSProperties
      public List<BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> CONTEXT_LIMITATION_REF
      {
         get { return m_CONTEXT_LIMITATION_REF; }
         set { m_CONTEXT_LIMITATION_REF = value; }
      }
      #endregion

      #region BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFSMethods
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
          bna(sbXml, sTag);
         // The trailing CRLF is added only here, not inside bna.
         sbXml.__n34ba19e9bfdbd1b774bd8080((char)'\r', (char)'\n');
      }
      internal  void bna(XmlStreamWriter sbXml, string sTag)
      {
         // This value is passed to __n25847212264bcb4a2fbc2383 before any character of the opening
         // tag is written. For the tag "CONTEXT-LIMITATION-REFS" (23 characters) it is 28.
         int capacity = 5 + sTag.Length;
         sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
         sbXml.__n34ba19e9bfdbd1b774bd8080((char)'<');
         sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
         sbXml.__n34ba19e9bfdbd1b774bd8080((char)'>', (char)'\r', (char)'\n');
         // A null list writes the opening tag and the closing call with nothing between them. Null
         // entries inside the list are skipped.
         if (m_CONTEXT_LIMITATION_REF != null)
         {
            foreach (BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF item in m_CONTEXT_LIMITATION_REF)
            {
               if (item != null) item.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-OS-TASK-EXECUTION-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
            }
         }
         sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
      public static BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS FromXml(string sXml)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
         // The scanner is disposed when bnb returns, and bnb's end-tag flag is discarded here.
         using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, @"CONTEXT-LIMITATION-REFS", false)) return bnb(scanner, out bool bScanEndTag);
      }
      #endregion

      #region Implementation
      /// <summary>
      /// __nfbf985a0b409cfd823ca7453 is used as an index into the buffer
      /// __nc02178d24f5ed778c06f45b1. A new instance is returned even when no children are found.
      /// </summary>
      internal unsafe static BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS bnb(__n6045912dfca806d1449910ff scanner, out bool bScanEndTag)
      {
         BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS result = new BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS();
         bScanEndTag = true;
         // A '>' at the current index is stepped over and child parsing goes ahead. Otherwise
         // __nb20b79d72fb45f4d02c9b038 sets bScanEndTag, and when it is false the child loop is
         // skipped and the list stays null.
         if (((char*)scanner.__nc02178d24f5ed778c06f45b1)[scanner.__nfbf985a0b409cfd823ca7453] == '>') scanner.__nfbf985a0b409cfd823ca7453++;
         else bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
         if (bScanEndTag)
         {
            // __n422bc3492ff34cb974613531 is raised by one and the child name is stored in that
            // slot of __n47583fe7b7ca5a7c666238e6. It is lowered again after the loop, so each
            // call leaves it as it found it.
            ++(scanner.__n422bc3492ff34cb974613531);
            (scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531]) = "CONTEXT-LIMITATION-REF";
            while (true)
            {
               scanner.__n5e747b5623309ecb8547ce49();
               scanner.__n25847212264bcb4a2fbc2383(24);
               // The check tests '<' and the first letter before anything else. It then compares
               // the 22 characters after '<' in 8-byte blocks plus a final 4-byte block,
               // subtracting constants and OR-ing the differences so that any mismatch gives
               // non-zero. __nc8d19c0233e2ff22d8e08c18(23u) must also return true. Any failure
               // ends the loop, so the first element that is not this child stops child parsing.
               if (((char*)scanner.__nc02178d24f5ed778c06f45b1)[scanner.__nfbf985a0b409cfd823ca7453] != '<' ||
                   ((char*)scanner.__nc02178d24f5ed778c06f45b1)[scanner.__nfbf985a0b409cfd823ca7453 + 1u] != 'C' ||
                   ((*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1u) - 23644233056321603L) |
                    (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 5u) - 12666734734999621L) |
                    (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 9u) - 20548004017143884L) |
                    (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 13u) - 20548034081390676L) |
                    (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 17u) - 23081141368913999L) |
                    (long)(ulong)(*(uint*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 21u) - 4587589u)) != 0L ||
                   !scanner.__nc8d19c0233e2ff22d8e08c18(23u)) break;
               // Skips '<' and the 22-character name so that bmz starts right after the name.
               scanner.__nfbf985a0b409cfd823ca7453 += 23u;
               // The list is created lazily, so input without any child leaves the field null.
               if (result.m_CONTEXT_LIMITATION_REF == null)  result.m_CONTEXT_LIMITATION_REF = new List<BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>();
               result.m_CONTEXT_LIMITATION_REF.Add(BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.bmz(scanner, out bool childScanEndTag));
               // When bmz reports an end tag, a closing tag must follow: a two-character block,
               // then the same 22 characters checked against the same constants one character
               // further on. A mismatch passes the expected name to __ne0e72642323c3b9944a1ee93.
               if (childScanEndTag)
               {
                  scanner.__n25847212264bcb4a2fbc2383(25);
                  if (((long)(ulong)(*(uint*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453) - 3080252u) |
                       (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2u) - 23644233056321603L) |
                       (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 6u) - 12666734734999621L) |
                       (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 10u) - 20548004017143884L) |
                       (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 14u) - 20548034081390676L) |
                       (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 18u) - 23081141368913999L) |
                       (long)(ulong)(*(uint*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 22u) - 4587589u)) != 0L)
                     scanner.__ne0e72642323c3b9944a1ee93("CONTEXT-LIMITATION-REF");
                  // Steps over those 24 characters. The next character is expected to be '>' and
                  // is skipped; otherwise __nf4a8642634f5dd9ed1159f35 is called.
                  scanner.__nfbf985a0b409cfd823ca7453 += 24u;
                  if (((char*)scanner.__nc02178d24f5ed778c06f45b1)[scanner.__nfbf985a0b409cfd823ca7453] == '>')  scanner.__nfbf985a0b409cfd823ca7453++;
                  else scanner.__nf4a8642634f5dd9ed1159f35();
               }
            }
            // TrimExcess shrinks the list's capacity to its count once all children are added.
            if (result.m_CONTEXT_LIMITATION_REF != null) result.m_CONTEXT_LIMITATION_REF.TrimExcess();
            // This restores the counter raised before the loop.
            --(scanner.__n422bc3492ff34cb974613531);
            scanner.__n5e747b5623309ecb8547ce49();
         }
         else scanner.__n5e747b5623309ecb8547ce49();
         // When bScanEndTag was false, the result has a null list.
         return result;
      }
      #endregion
   }
}
