/*
 * Reads and writes an XML element whose children are any mix of three blueprint-policy element
 * kinds, in any order and count, kept together in one list of ARObjectBase. ToXml wraps Writer,
 * which writes the start tag, then each list entry through its own type's ToXml, then the end tag.
 * FromXml builds a scanner over a string and calls Scanner. Scanner tries the three child names at
 * the cursor, passes a match to that child type's Scanner and checks its closing tag, and stops at
 * the first element that matches none. Scanner leaves this element's own end tag to its caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   // <Group name="COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPEBLUEPRINT-POLICYS">
   //     <Sequence>
   //         :Header  Optional
   //         <Choice maxOccurs="unbounded">
   //             <Element name="BLUEPRINT-POLICY-LIST" type="BLUEPRINT-POLICY-LIST"/>
   //             <Element name="BLUEPRINT-POLICY-NOT-MODIFIABLE" type="BLUEPRINT-POLICY-NOT-MODIFIABLE"/>
   //             <Element name="BLUEPRINT-POLICY-SINGLE" type="BLUEPRINT-POLICY-SINGLE"/>
   //         </Choice>
   //     </Sequence>
   // </Group>
   public partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
   {
      /// <summary>
      /// Holds the children in document order. It stays null when no child was scanned or set, and
      /// it may hold any ARObjectBase, though Writer writes only the three policy types.
      /// </summary>
      protected List<ARObjectBase> m_Choice;

      public List<ARObjectBase> Choice
      {
         get { return m_Choice; }
         set { m_Choice = value; }
      }


      /// <summary>
      /// Serialize Sequences, Choices, sMainOrd directly(no encapsulation).
      /// </summary>
      /// <param name="sbXml">xml data buffer</param>
      /// <param name="sTag">Tag-Name for this object</param>
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         // This method does not rethrow an exception from writing; it hands the exception to
         // ValreRex.DevTools.Dev.Oops.
         try
         {
            Writer(sbXml, sTag);
            // Writer stops at the end tag, and ToXml adds a CR LF after it.
            sbXml.Cat('\r', '\n');
         }
         catch (System.Exception e)
         {
            ValreRex.DevTools.Dev.Oops(e);
         }
      }

      internal void Writer(XmlStreamWriter sbXml, string sTag)
      {
         // Reserves buffer room for the start tag before writing it. For example, a 17-character
         // tag gives 5 + 17 = 22.
         int iNameLen = 5 + sTag.Length;

         sbXml.EnsureBuffer((uint)iNameLen);
         sbXml.Cat('<').Cat(sTag).Cat('>', '\r', '\n');

         // A null list writes an element with only a start tag and an end tag. Entries are tested
         // with is, so null entries and entries of any other type write nothing. Output follows
         // list order.
         if (m_Choice != null)
            foreach (ARObjectBase el in m_Choice)
            {
               if (el is BLUEPRINT_POLICY_LIST)
               {
                  (el as BLUEPRINT_POLICY_LIST).ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
               }
               if (el is BLUEPRINT_POLICY_NOT_MODIFIABLE)
               {
                  (el as BLUEPRINT_POLICY_NOT_MODIFIABLE).ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
               }
               if (el is BLUEPRINT_POLICY_SINGLE)
               {
                  (el as BLUEPRINT_POLICY_SINGLE).ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
               }
            }

         sbXml.CatEndTag(sTag);
      }

      public static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
      {
         try
         {
            // The scanner is created for the root tag BLUEPRINT-POLICYS and is disposed when
            // parsing returns or throws. The end-tag flag from Scanner is not used at this level.
            using (XmlScanner oScanner = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
               bool bDummy;
               return Scanner(oScanner, out bDummy);
            }
         }
         catch (System.Exception eEx)
         {
            // An exception other than XmlScanException also raises Trace.Fail with its stack
            // trace. Every exception is then rethrown unchanged.
            if ((eEx is XmlScanException) == false)
            {
               string sStackTrace = new System.Diagnostics.StackTrace(eEx, true).ToString();
               System.Diagnostics.Trace.Fail(sStackTrace);
            }
            throw;
         }
      }

      /// <summary>
      /// Parses one element, starting with the cursor just after its start-tag name, and returns
      /// the filled object. bScanEndTag tells the caller whether the element had content. If it
      /// did, the caller must match the closing tag itself, as this method does for each child
      /// below.
      /// </summary>
      internal static unsafe COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS Scanner(XmlScanner s, out bool bScanEndTag)
      {
         COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS oRet = new COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS();

         bScanEndTag = true;
         // A '>' at the cursor closes the start tag at once. Otherwise ScanCurStartTag reads the
         // rest of the start tag, and its result decides whether children are scanned.
         if (s.ui16Ptr[s.iPtr] == '>')
            ++s.iPtr;
         else
            bScanEndTag = s.ScanCurStartTag();

         if (bScanEndTag)
         {
            // Each pass handles one child. It moves to the next element and tries the three names
            // in a fixed order; the first name that matches sets oChoice, so the later tests are
            // skipped.
            while (true)
            {
               s.ScanNextElement();
               ARObjectBase oChoice = null;
               {
                  // The expected child name is pushed on the scanner's tag stack while this
                  // alternative is tried. It is popped at the end of the block whether or not it
                  // matched.
                  s.TagLevel++;
                  s.Tags[s.TagLevel] = "BLUEPRINT-POLICY-LIST";
                  // Requests enough characters for the test below. The test compares 22 characters
                  // ('<' plus the 21-character name) and gives LT the offset 22, so 23 are
                  // requested.
                  s.EnsureData(23);
                  // The character at offset 18 is checked first as a quick filter. The name is
                  // then compared with fixed constants four UTF-16 characters at a time, and the
                  // XOR results are OR-ed together so one test against zero covers every
                  // character. s.LT(22) must also hold.
                  if (s.ui16Ptr[s.iPtr] == '<' && s.ui16Ptr[s.iPtr + 18] == 'L' &&
                    (
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 1) ^ 0x00450055004C0042UL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 5) ^ 0x004E004900520050UL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 9) ^ 0x004F0050002D0054UL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 13) ^ 0x005900430049004CUL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 17) ^ 0x00530049004C002DUL) |
                    (uint)(s.ui16Ptr[s.iPtr + 21] ^ 'T')) == 0 &&
                    s.LT(22))
                  {
                     // Skips '<' and the 21-character name, so the child's Scanner starts just
                     // after the tag name, as this method's own contract expects.
                     s.iPtr += 22;
                     if (oChoice != null)
                     {
                        throw new XmlScanException(Error.ChoiceElement, "BLUEPRINT-POLICY-LIST", s.iLineNum);
                     }
                     bool bEndTagFound;
                     oChoice = BLUEPRINT_POLICY_LIST.Scanner(s, out bEndTagFound);
                     // When the child reports content, its closing tag must come next. The name
                     // with a '</' prefix is compared the same way, and a mismatch goes to
                     // ErrorUnexpectedTag.
                     if (bEndTagFound)
                     {
                        s.EnsureData(24);
                        if (
                           ((*(uint*)(s.ui16Ptr + s.iPtr) ^ 0x002F003Cu) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 2) ^ 0x00450055004C0042UL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 6) ^ 0x004E004900520050UL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 10) ^ 0x004F0050002D0054UL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 14) ^ 0x005900430049004CUL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 18) ^ 0x00530049004C002DUL) |
                            (uint)(s.ui16Ptr[s.iPtr + 22] ^ 'T')) != 0)
                        {
                           s.ErrorUnexpectedTag("BLUEPRINT-POLICY-LIST");
                        }

                        // Skips '</' and the name (2 + 21 = 23 characters). A '>' is consumed
                        // directly, and anything else is left to ScanEndTag.
                        s.iPtr += 23;
                        if (s.ui16Ptr[s.iPtr] == '>')
                           ++s.iPtr;
                        else
                           s.ScanEndTag();
                     }
                  }
                  s.TagLevel--;
               }

               // Tried only when the first name did not match. This name has 31 characters, so the
               // start test spans 32 characters and the closing-tag skip is 33.
               if (oChoice == null)
               {
                  s.TagLevel++;
                  s.Tags[s.TagLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                  s.EnsureData(33);
                  if (s.ui16Ptr[s.iPtr] == '<' && s.ui16Ptr[s.iPtr + 18] == 'N' &&
                    (
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 1) ^ 0x00450055004C0042UL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 5) ^ 0x004E004900520050UL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 9) ^ 0x004F0050002D0054UL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 13) ^ 0x005900430049004CUL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 17) ^ 0x0054004F004E002DUL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 21) ^ 0x0044004F004D002DUL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 25) ^ 0x0041004900460049UL) |
                    (*(uint*)(s.ui16Ptr + s.iPtr + 29) ^ 0x004C0042u) |
                    (uint)(s.ui16Ptr[s.iPtr + 31] ^ 'E')) == 0 &&
                    s.LT(32))
                  {
                     s.iPtr += 32;
                     if (oChoice != null)
                     {
                        throw new XmlScanException(Error.ChoiceElement, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.iLineNum);
                     }
                     bool bEndTagFound;
                     oChoice = BLUEPRINT_POLICY_NOT_MODIFIABLE.Scanner(s, out bEndTagFound);
                     if (bEndTagFound)
                     {
                        s.EnsureData(34);
                        if (
                           ((*(uint*)(s.ui16Ptr + s.iPtr) ^ 0x002F003Cu) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 2) ^ 0x00450055004C0042UL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 6) ^ 0x004E004900520050UL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 10) ^ 0x004F0050002D0054UL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 14) ^ 0x005900430049004CUL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 18) ^ 0x0054004F004E002DUL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 22) ^ 0x0044004F004D002DUL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 26) ^ 0x0041004900460049UL) |
                            (*(uint*)(s.ui16Ptr + s.iPtr + 30) ^ 0x004C0042u) |
                            (uint)(s.ui16Ptr[s.iPtr + 32] ^ 'E')) != 0)
                        {
                           s.ErrorUnexpectedTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        }

                        s.iPtr += 33;
                        if (s.ui16Ptr[s.iPtr] == '>')
                           ++s.iPtr;
                        else
                           s.ScanEndTag();
                     }
                  }
                  s.TagLevel--;
               }

               // This is the last alternative. Its name has 23 characters, so 24 characters are
               // skipped after the start test and 25 after the closing-tag test.
               if (oChoice == null)
               {
                  s.TagLevel++;
                  s.Tags[s.TagLevel] = "BLUEPRINT-POLICY-SINGLE";
                  s.EnsureData(25);
                  if (s.ui16Ptr[s.iPtr] == '<' && s.ui16Ptr[s.iPtr + 18] == 'S' &&
                    (
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 1) ^ 0x00450055004C0042UL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 5) ^ 0x004E004900520050UL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 9) ^ 0x004F0050002D0054UL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 13) ^ 0x005900430049004CUL) |
                    (*(ulong*)(s.ui16Ptr + s.iPtr + 17) ^ 0x004E00490053002DUL) |
                    (*(uint*)(s.ui16Ptr + s.iPtr + 21) ^ 0x004C0047u) |
                    (uint)(s.ui16Ptr[s.iPtr + 23] ^ 'E')) == 0 &&
                    s.LT(24))
                  {
                     s.iPtr += 24;
                     if (oChoice != null)
                     {
                        throw new XmlScanException(Error.ChoiceElement, "BLUEPRINT-POLICY-SINGLE", s.iLineNum);
                     }
                     bool bEndTagFound;
                     oChoice = BLUEPRINT_POLICY_SINGLE.Scanner(s, out bEndTagFound);
                     if (bEndTagFound)
                     {
                        s.EnsureData(26);
                        if (
                           ((*(uint*)(s.ui16Ptr + s.iPtr) ^ 0x002F003Cu) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 2) ^ 0x00450055004C0042UL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 6) ^ 0x004E004900520050UL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 10) ^ 0x004F0050002D0054UL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 14) ^ 0x005900430049004CUL) |
                            (*(ulong*)(s.ui16Ptr + s.iPtr + 18) ^ 0x004E00490053002DUL) |
                            (*(uint*)(s.ui16Ptr + s.iPtr + 22) ^ 0x004C0047u) |
                            (uint)(s.ui16Ptr[s.iPtr + 24] ^ 'E')) != 0)
                        {
                           s.ErrorUnexpectedTag("BLUEPRINT-POLICY-SINGLE");
                        }

                        s.iPtr += 25;
                        if (s.ui16Ptr[s.iPtr] == '>')
                           ++s.iPtr;
                        else
                           s.ScanEndTag();
                     }
                  }
                  s.TagLevel--;
               }

               // An element that matches none of the three names ends the loop without being
               // consumed.
               if (oChoice == null)
                  break;
               // The list is created only when the first child is found, so an element with no
               // matching children leaves Choice null.
               if (oRet.m_Choice == null)
               {
                  oRet.m_Choice = new List<ARObjectBase>();
               }
               oRet.m_Choice.Add(oChoice);
            }
            if (oRet.m_Choice != null)
            {
               // Drops the spare capacity the list built up while children were added.
               oRet.m_Choice.TrimExcess();
            }
            s.ScanNextElement();
         }
         else
         {
            // With no content there are no children to read, and the scanner still advances to the
            // next element before returning.
            s.ScanNextElement();
         }

         return oRet;
      }
   }
}
