/*
 * Wraps a list of SHORT-NAME-FRAGMENT child elements and converts it to and from XML. ToXml and
 * FromXml call XmlSettings.Init before handing off to ToXmlInternal or to the internal parser,
 * which reads consecutive fragment elements into the list in document order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{public unsafe partial class POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS {
   /// <summary />
   protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


   /// <summary />
   public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
   {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
   }

   /// <summary />
   public void ToXml(XmlStreamWriter sbXml, string sTag)
   {
      #pragma warning disable CS0618 // Type or member is obsolete
      XmlSettings.Init();
      #pragma warning restore CS0618 // Type or member is obsolete
      ToXmlInternal(sbXml, sTag);
      sbXml.Write('\r', '\n');
   }

   internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
   {
      // Reserves room for the opening tag only: '<', the tag, '>' and CR LF come to the tag length
      // plus 4, so 5 leaves one to spare; fragments and the closing tag are not counted.
      int nLen = 5 + sTag.Length;
      sbXml.Ensure((uint)nLen);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');
      if (m_SHORT_NAME_FRAGMENT != null)
      {
         foreach (var aSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
         {
            // Null entries are skipped, so the output can hold fewer fragments than the list.
            if (aSHORT_NAME_FRAGMENT != null)
            {
               aSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
         }
      }
      sbXml.WriteClosingTag(sTag);
   }

   /// <summary>Parse a POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS from an XML string</summary>
   public static POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
   {
      #pragma warning disable CS0618 // Type or member is obsolete
      XmlSettings.Init();
      #pragma warning restore CS0618 // Type or member is obsolete
      // The root tag expected here is SHORT-NAME-FRAGMENTS, not the class name.
      using (var s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
         return __POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS(s, out _);
   }

   /// <summary>
   /// Entered just after the element name; any attributes are skipped, not stored, and the loop
   /// stops at the first thing that is not a SHORT-NAME-FRAGMENT start tag, such as the closing
   /// tag, leaving it for the caller.
   /// </summary>
   internal static POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS __POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS(XmlScanner s, out bool bScanEndTag)
   {
      var a = new POSSIBLE_ERROR_REACTIONSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      if (s.Buffer[s.Position] == '>')
      {
         s.Position += 1;
      }
      else
         bScanEndTag = s.SkipAttributesScanEndTag();
      if (bScanEndTag)
      {
         // Path is pushed once for the whole loop and popped after it, not once per fragment.
         s.Path.Push(@"SHORT-NAME-FRAGMENT");
         while (true)
         {
            s.SkipSpace();
            // "<SHORT-NAME-FRAGMENT" is 20 characters and CheckTagEnd(20) reads one more, hence
            // 21.
            s.Ensure(21);
            //// XmlElement SHORT_NAME_FRAGMENT
            if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != 'S' || s.Buffer[s.Position + 2] != 'H' || s.Buffer[s.Position + 3] != 'O' || s.Buffer[s.Position + 4] != 'R' || s.Buffer[s.Position + 5] != 'T' || s.Buffer[s.Position + 6] != '-' || s.Buffer[s.Position + 7] != 'N' || s.Buffer[s.Position + 8] != 'A' || s.Buffer[s.Position + 9] != 'M' || s.Buffer[s.Position + 10] != 'E' || s.Buffer[s.Position + 11] != '-' || s.Buffer[s.Position + 12] != 'F' || s.Buffer[s.Position + 13] != 'R' || s.Buffer[s.Position + 14] != 'A' || s.Buffer[s.Position + 15] != 'G' || s.Buffer[s.Position + 16] != 'M' || s.Buffer[s.Position + 17] != 'E' || s.Buffer[s.Position + 18] != 'N' || s.Buffer[s.Position + 19] != 'T' || !s.CheckTagEnd(20))
               break; // while
            s.Position += 20;
            // Created lazily, so an element without fragments leaves the list null and ToXml
            // writes an empty wrapper.
            if (a.m_SHORT_NAME_FRAGMENT == null) {
               a.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            }
            a.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__SHORT_NAME_FRAGMENT(s, out bool bEndTag));
            if (bEndTag)
            {
               // "</SHORT-NAME-FRAGMENT" is 21 characters; Ensure(22) also makes the next
               // character readable for the > test.
               s.Ensure(22);
               if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != '/' || s.Buffer[s.Position + 2] != 'S' || s.Buffer[s.Position + 3] != 'H' || s.Buffer[s.Position + 4] != 'O' || s.Buffer[s.Position + 5] != 'R' || s.Buffer[s.Position + 6] != 'T' || s.Buffer[s.Position + 7] != '-' || s.Buffer[s.Position + 8] != 'N' || s.Buffer[s.Position + 9] != 'A' || s.Buffer[s.Position + 10] != 'M' || s.Buffer[s.Position + 11] != 'E' || s.Buffer[s.Position + 12] != '-' || s.Buffer[s.Position + 13] != 'F' || s.Buffer[s.Position + 14] != 'R' || s.Buffer[s.Position + 15] != 'A' || s.Buffer[s.Position + 16] != 'G' || s.Buffer[s.Position + 17] != 'M' || s.Buffer[s.Position + 18] != 'E' || s.Buffer[s.Position + 19] != 'N' || s.Buffer[s.Position + 20] != 'T')
                  s.BadElementName("SHORT-NAME-FRAGMENT");
               s.Position += 21;
               if (s.Buffer[s.Position] == '>')
               {
                  s.Position += 1;
               }
               else
                  s.ScanEndTagParsed();
            }
         } // while
         if (a.m_SHORT_NAME_FRAGMENT != null)
         {
            a.m_SHORT_NAME_FRAGMENT.TrimExcess();
         }
         s.Path.Pop();
         s.SkipSpace();
      }
      else
         s.SkipSpace();
      return a;
   }
}
}
