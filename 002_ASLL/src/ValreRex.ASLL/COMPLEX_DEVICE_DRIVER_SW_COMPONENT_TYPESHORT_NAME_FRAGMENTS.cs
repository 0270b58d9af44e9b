/*
 * Reads and writes an XML element that holds a run of SHORT-NAME-FRAGMENT children. Writer writes
 * the start tag, each non-null fragment through its own ToXml, and the end tag; ToXml adds a CR LF
 * and rethrows any failure. FromXml runs Scanner over a string. Scanner loops while the next
 * element is a fragment start tag, parses each fragment with SHORT_NAME_FRAGMENT.Scanner and
 * checks its closing tag, and leaves this element's own end tag to the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   // <Group name="COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPESHORT-NAME-FRAGMENTS">
   //     <Sequence>
   //         :Header  Optional
   //         <Element name="SHORT-NAME-FRAGMENTS" type="SHORT-NAME-FRAGMENT" minOccurs="1" maxOccurs="unbounded"/>
   //     </Sequence>
   // </Group>
   public partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
   {
      /// <summary>
      /// Holds the fragments in document order. It stays null when no fragment was scanned or set.
      /// </summary>
      protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

      public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
      {
         get { return m_SHORT_NAME_FRAGMENT; }
         set { m_SHORT_NAME_FRAGMENT = value; }
      }


      /// <summary>
      /// Serialize Sequences, Choices, sMainOrd directly(no encapsulation).
      /// </summary>
      /// <param name="sbXml">xml data buffer</param>
      /// <param name="sTag">Tag-Name for this object</param>
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         // A failure is rethrown unchanged with throw, which keeps the original stack trace.
         try
         {
            Writer(sbXml, sTag);
            sbXml.Cat('\r', '\n');
         }
         catch (System.Exception e)
         {
            throw;
         }
      }

      internal void Writer(XmlStreamWriter sbXml, string sTag)
      {
         // Reserves buffer room for the start tag. For example, a 20-character tag gives 25.
         int iNameLen = 5 + sTag.Length;

         sbXml.EnsureBuffer((uint)iNameLen);
         sbXml.Cat('<').Cat(sTag).Cat('>', '\r', '\n');

         // A null list writes an empty element, and null entries are skipped.
         if (m_SHORT_NAME_FRAGMENT != null)
            foreach (SHORT_NAME_FRAGMENT el in m_SHORT_NAME_FRAGMENT)
            {
               if (el != null)
                  el.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }

         sbXml.CatEndTag(sTag);
      }

      public static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
      {
         try
         {
            // The scanner is created for the root tag SHORT-NAME-FRAGMENTS and is disposed when
            // parsing returns or throws. An error other than XmlScanException also triggers
            // Trace.Fail, and every exception is then rethrown.
            using (XmlScanner oScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
               bool bDummy;
               return Scanner(oScanner, out bDummy);
            }
         }
         catch (System.Exception eEx)
         {
            if ((eEx is XmlScanException) == false)
            {
               string sStackTrace = new System.Diagnostics.StackTrace(eEx, true).ToString();
               System.Diagnostics.Trace.Fail(sStackTrace);
            }
            throw;
         }
      }

      /// <summary>
      /// Parses one element, starting just after its start-tag name. bScanEndTag tells the caller
      /// whether content followed, so the caller can match this element's closing tag.
      /// </summary>
      internal static unsafe COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS Scanner(XmlScanner s, out bool bScanEndTag)
      {
         COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS oRet = new COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS();

         bScanEndTag = true;
         if (s.ui16Ptr[s.iPtr] == '>')
            ++s.iPtr;
         else
            bScanEndTag = s.ScanCurStartTag();

         if (bScanEndTag)
         {
            // Only one child name is possible here, so it is pushed on the tag stack once for the
            // whole loop and popped after the loop.
            s.TagLevel++;
            s.Tags[s.TagLevel] = "SHORT-NAME-FRAGMENT";
            while (true)
            {
               s.ScanNextElement();
               // Loads enough characters for the start-tag test. '<' plus the 19-character name is
               // 20 characters and LT is given offset 20, so 21 are requested.
               s.EnsureData(21);

               // The first name character is checked alone before the wide compares. Those
               // compares XOR fixed constants four characters at a time and OR the results, so a
               // single zero test covers the whole name.
               if (s.ui16Ptr[s.iPtr] == '<' && s.ui16Ptr[s.iPtr + 1] == 'S' &&
                   (
                   (*(ulong*)(s.ui16Ptr + s.iPtr + 1) ^ 0x0052004F00480053UL) |
                   (*(ulong*)(s.ui16Ptr + s.iPtr + 5) ^ 0x0041004E002D0054UL) |
                   (*(ulong*)(s.ui16Ptr + s.iPtr + 9) ^ 0x0046002D0045004DUL) |
                   (*(ulong*)(s.ui16Ptr + s.iPtr + 13) ^ 0x004D004700410052UL) |
                   (*(uint*)(s.ui16Ptr + s.iPtr + 17) ^ 0x004E0045u) |
                   (uint)(s.ui16Ptr[s.iPtr + 19] ^ 'T')) == 0 &&
                   s.LT(20))
               {
                  s.iPtr += 20;
                  // The list is created on the first fragment. If the content holds no fragment,
                  // the list stays null and the element is still returned without error.
                  if (oRet.m_SHORT_NAME_FRAGMENT == null)
                  {
                     oRet.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                  }
                  bool bEndTagFound;
                  oRet.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scanner(s, out bEndTagFound));
                  // For a fragment with content, '</' and the name (2 + 19 = 21 characters) must
                  // follow; otherwise ErrorUnexpectedTag is called. A trailing '>' is consumed
                  // directly, and anything else goes to ScanEndTag.
                  if (bEndTagFound)
                  {
                     s.EnsureData(22);
                     if (
                        ((*(uint*)(s.ui16Ptr + s.iPtr) ^ 0x002F003Cu) |
                         (*(ulong*)(s.ui16Ptr + s.iPtr + 2) ^ 0x0052004F00480053UL) |
                         (*(ulong*)(s.ui16Ptr + s.iPtr + 6) ^ 0x0041004E002D0054UL) |
                         (*(ulong*)(s.ui16Ptr + s.iPtr + 10) ^ 0x0046002D0045004DUL) |
                         (*(ulong*)(s.ui16Ptr + s.iPtr + 14) ^ 0x004D004700410052UL) |
                         (*(uint*)(s.ui16Ptr + s.iPtr + 18) ^ 0x004E0045u) |
                         (uint)(s.ui16Ptr[s.iPtr + 20] ^ 'T')) != 0)
                     {
                        s.ErrorUnexpectedTag("SHORT-NAME-FRAGMENT");
                     }

                     s.iPtr += 21;
                     if (s.ui16Ptr[s.iPtr] == '>')
                        ++s.iPtr;
                     else
                        s.ScanEndTag();
                  }
               }
               else
                  break;
            }

            // Trims spare list capacity, then pops the tag level before advancing past the
            // children.
            if (oRet.m_SHORT_NAME_FRAGMENT != null)
            {
               oRet.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            s.TagLevel--;
            s.ScanNextElement();
         }
         else
         {
            s.ScanNextElement();
         }

         return oRet;
      }
   }
}
