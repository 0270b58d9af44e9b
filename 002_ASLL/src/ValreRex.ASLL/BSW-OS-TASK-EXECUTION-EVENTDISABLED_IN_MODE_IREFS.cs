/*
 * Reads and writes an outer element holding a list of MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF
 * children. ToXml calls bnc, which writes the opening tag, each non-null item through that item's
 * own ToXml, and a final call with the tag, and then ToXml appends CRLF. FromXml builds a scanner
 * over the string and passes it to bnd. bnd walks the scanner's character buffer, matches each
 * child's opening and closing names against fixed constants, and lets ipo parse the content
 * between them. The list stays null when no child is read.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
   /* BSW-OS-TASK-EXECUTION-EVENTDISABLED_IN_MODE_IREFS */
   public partial class BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFS
   {
      #region BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFSFields
      /// <summary>
      /// Starts null. Writing and reading both accept a null list as having no items.
      /// </summary>
      protected List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> m_DISABLED_IN_MODE_IREF;
      #endregion

      #region BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFSProperties
      public List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> DISABLED_IN_MODE_IREF
      {
         get { return m_DISABLED_IN_MODE_IREF; }
         set { m_DISABLED_IN_MODE_IREF = value; }
      }
      #endregion

      #region BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFSMethods
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
          bnc(sbXml, sTag);
         // Only ToXml adds this CRLF; bnc does not.
         sbXml.__n34ba19e9bfdbd1b774bd8080((char)'\r', (char)'\n');
      }
      internal  void bnc(XmlStreamWriter sbXml, string sTag)
      {
         // For the tag "DISABLED-IN-MODE-IREFS" (22 characters) this gives 27. The value is handed
         // to __n25847212264bcb4a2fbc2383 before the tag's characters are written.
         int capacity = 5 + sTag.Length;
         sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
         sbXml.__n34ba19e9bfdbd1b774bd8080((char)'<');
         sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
         sbXml.__n34ba19e9bfdbd1b774bd8080((char)'>', (char)'\r', (char)'\n');
         // With a null list nothing is written between the opening tag and the closing call. Null
         // items are skipped.
         if (m_DISABLED_IN_MODE_IREF != null)
         {
            foreach (MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF item in m_DISABLED_IN_MODE_IREF)
            {
               // Each item receives both the element name to write and a second name string.
               if (item != null) item.ToXml(sbXml, "DISABLED-IN-MODE-IREF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF");
            }
         }
         sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
      public static BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFS FromXml(string sXml)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
         // The scanner is disposed after bnd returns; the out flag is not used.
         using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, @"DISABLED-IN-MODE-IREFS", false)) return bnd(scanner, out bool bScanEndTag);
      }
      #endregion

      #region Implementation
      /// <summary>
      /// Reads from the buffer __nc02178d24f5ed778c06f45b1 at index __nfbf985a0b409cfd823ca7453 and
      /// always returns a new instance, even when no children are found.
      /// </summary>
      internal unsafe static BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFS bnd(__n6045912dfca806d1449910ff scanner, out bool bScanEndTag)
      {
         BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFS result = new BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFS();
         bScanEndTag = true;
         // A '>' is skipped and children are read. Otherwise the result of
         // __nb20b79d72fb45f4d02c9b038 decides whether to read children at all.
         if (((char*)scanner.__nc02178d24f5ed778c06f45b1)[scanner.__nfbf985a0b409cfd823ca7453] == '>') scanner.__nfbf985a0b409cfd823ca7453++;
         else bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
         if (bScanEndTag)
         {
            // The counter is raised and the child name is stored in that slot of
            // __n47583fe7b7ca5a7c666238e6. The matching decrement after the loop keeps the counter
            // balanced.
            ++(scanner.__n422bc3492ff34cb974613531);
            (scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531]) = "DISABLED-IN-MODE-IREF";
            while (true)
            {
               scanner.__n5e747b5623309ecb8547ce49();
               scanner.__n25847212264bcb4a2fbc2383(23);
               // Tests '<' and the first letter, then compares the 21 characters after '<' in
               // 8-byte blocks and one final single character, OR-ing all differences so any
               // mismatch gives non-zero. __nc8d19c0233e2ff22d8e08c18(22u) must also return true.
               // The first element that fails these checks ends the loop.
               if (((char*)scanner.__nc02178d24f5ed778c06f45b1)[scanner.__nfbf985a0b409cfd823ca7453] != '<' ||
                   ((char*)scanner.__nc02178d24f5ed778c06f45b1)[scanner.__nfbf985a0b409cfd823ca7453 + 1u] != 'D' ||
                   ((*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1u) - 18296229973262404L) |
                    (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 5u) - 19140594774048834L) |
                    (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 9u) - 12666708964212781L) |
                    (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 13u) - 19422065455988813L) |
                    (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 17u) - 19422125585137709L) |
                    (long)(ulong)(uint)(((char*)scanner.__nc02178d24f5ed778c06f45b1)[scanner.__nfbf985a0b409cfd823ca7453 + 21u] - 70)) != 0L ||
                   !scanner.__nc8d19c0233e2ff22d8e08c18(22u)) break;
               // Advances past '<' and the 21-character name so ipo begins right after it.
               scanner.__nfbf985a0b409cfd823ca7453 += 22u;
               // Created only on the first matched child.
               if (result.m_DISABLED_IN_MODE_IREF == null)  result.m_DISABLED_IN_MODE_IREF = new List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>();
               result.m_DISABLED_IN_MODE_IREF.Add(MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.ipo(scanner, out bool childScanEndTag));
               // After ipo reports an end tag, the closing tag is checked: a two-character block,
               // then the same 21 characters one position later. A mismatch passes the expected
               // name to __ne0e72642323c3b9944a1ee93.
               if (childScanEndTag)
               {
                  scanner.__n25847212264bcb4a2fbc2383(24);
                  if (((long)(ulong)(*(uint*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453) - 3080252u) |
                       (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2u) - 18296229973262404L) |
                       (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 6u) - 19140594774048834L) |
                       (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 10u) - 12666708964212781L) |
                       (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 14u) - 19422065455988813L) |
                       (*(long*)((char*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 18u) - 19422125585137709L) |
                       (long)(ulong)(uint)(((char*)scanner.__nc02178d24f5ed778c06f45b1)[scanner.__nfbf985a0b409cfd823ca7453 + 22u] - 70)) != 0L)
                     scanner.__ne0e72642323c3b9944a1ee93("DISABLED-IN-MODE-IREF");
                  // Skips those 23 characters. A following '>' is stepped over; anything else goes
                  // to __nf4a8642634f5dd9ed1159f35.
                  scanner.__nfbf985a0b409cfd823ca7453 += 23u;
                  if (((char*)scanner.__nc02178d24f5ed778c06f45b1)[scanner.__nfbf985a0b409cfd823ca7453] == '>')  scanner.__nfbf985a0b409cfd823ca7453++;
                  else scanner.__nf4a8642634f5dd9ed1159f35();
               }
            }
            // Shrinks capacity to the final count.
            if (result.m_DISABLED_IN_MODE_IREF != null) result.m_DISABLED_IN_MODE_IREF.TrimExcess();
            --(scanner.__n422bc3492ff34cb974613531);
            // This runs after the counter is restored, on the same path as the else branch.
            scanner.__n5e747b5623309ecb8547ce49();
         }
         else scanner.__n5e747b5623309ecb8547ce49();
         return result;
      }
      #endregion
   }
}
