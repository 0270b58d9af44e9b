/*
 * Wraps a list of SHORT-NAME-FRAGMENT child elements and converts it to and from XML. ToXml writes
 * the wrapper tag and each non-null fragment through that fragment's own ToXml. FromXml takes the
 * shared scanner just after the wrapper's start-tag name, then reads any number of consecutive
 * fragment elements by comparing packed UTF-16 constants, and hands each one to
 * SHORT_NAME_FRAGMENT.FromXml.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
   public class CP_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS
   {
      /// <summary>
      /// Stays null when no fragment was read; an empty wrapper element does not produce an empty
      /// list.
      /// </summary>
      protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
      public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
      {
         get
         {
            return m_SHORT_NAME_FRAGMENT;
         }
         set
         {
            m_SHORT_NAME_FRAGMENT = value;
         }
      }
      /// <summary>
      /// Writes the wrapper and its fragments through ToXmlContent and then ends the element with a
      /// line break.
      /// </summary>
      public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
      {
         LibraryInitializer.Initialize();

         ToXmlContent(sbXml, sTag);
         sbXml.Append('\r', '\n');
      }
      internal void ToXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
      {
         int iLength;

         // Counts only the tag: "SHORT-NAME-FRAGMENTS" (20 characters) gives 25. Fragment content
         // is not included in this estimate.
         iLength = 5 +                 // 5 characters of XML syntax
             sTag.Length
             ;
         sbXml.SetCapacity((uint)iLength);
         sbXml.Append('<');
         sbXml.Append(sTag);
         sbXml.Append('>', '\r', '\n');
         // A null list still produces the start and end tags with nothing between them.
         if (m_SHORT_NAME_FRAGMENT != null)
         {
            foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
            {
               // Null entries are skipped silently, so the list can contain nulls without breaking
               // the output.
               if (fragment != null)
               {
                  fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
               }
            }
         }

         sbXml.AppendEndTag(sTag);
      }

      public static ValreRex.ASLL.CP_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
      {
         LibraryInitializer.Initialize();

         using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
         {
            bool bScanEndTag;
            return FromXml(s, out bScanEndTag);
         }
      }

      /// <summary>
      /// This wrapper has no attributes, so it only finishes the start tag. If SkipEndTag returns
      /// false, no fragment parsing happens and the returned instance keeps a null list.
      /// </summary>
      internal static unsafe ValreRex.ASLL.CP_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
      {
         ValreRex.ASLL.CP_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS t;
         bool bSHORT_NAME_FRAGMENT;

         t = new ValreRex.ASLL.CP_SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS();
         bScanEndTag = true;
         if (*((ushort *) (s.pBuffer + (s.iIndex << 1))) == 62)
         {
            s.iIndex++;
         }
         else
         {
            bScanEndTag = s.SkipEndTag();
         }
         if (bScanEndTag)
         {
            // The fragment name is pushed once for the whole loop and popped after it, so the tag
            // stack stays balanced however many fragments are read.
            s.iTag++;
            s.sTagStack[s.iTag] = "SHORT-NAME-FRAGMENT";
            while (true)
            {
               s.SkipSpace();
               s.ReserveText(21);
               // The loop stops at the first content that is not a complete SHORT-NAME-FRAGMENT
               // start tag, which covers both the wrapper's closing tag and any other element.
               if (*((ushort *) (s.pBuffer + (s.iIndex << 1))) != 60 ||
                   *((ushort *) (s.pBuffer + ((s.iIndex + 1) << 1))) != 83 ||
                   (*((long *) (s.pBuffer + ((s.iIndex + 1) << 1))) - 23081287397408851L |
                    *((long *) (s.pBuffer + ((s.iIndex + 5) << 1))) - 18296208496590932L |
                    *((long *) (s.pBuffer + ((s.iIndex + 9) << 1))) - 19703441647796301L |
                    *((long *) (s.pBuffer + ((s.iIndex + 13) << 1))) - 21673878153658450L |
                    (*((uint *) (s.pBuffer + ((s.iIndex + 17) << 1))) - 5111877u) |
                    (uint)(*((ushort *) (s.pBuffer + ((s.iIndex + 19) << 1))) - 84)) != 0L ||
                   !s.IsTagNameEnd(20u))
               {
                  break;
               }
               s.iIndex += 20;
               // The list is created only when the first fragment is found.
               if (t.m_SHORT_NAME_FRAGMENT == null)
               {
                  t.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
               }
               t.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bSHORT_NAME_FRAGMENT));
               // The closing tag is checked only when the fragment parser reports that one
               // follows.
               if (bSHORT_NAME_FRAGMENT)
               {
                  s.ReserveText(22);
                  if (((*((uint *) (s.pBuffer + (s.iIndex << 1))) - 3080252u) |
                      *((long *) (s.pBuffer + ((s.iIndex + 2) << 1))) - 23081287397408851L |
                      *((long *) (s.pBuffer + ((s.iIndex + 6) << 1))) - 18296208496590932L |
                      *((long *) (s.pBuffer + ((s.iIndex + 10) << 1))) - 19703441647796301L |
                      *((long *) (s.pBuffer + ((s.iIndex + 14) << 1))) - 21673878153658450L |
                      (*((uint *) (s.pBuffer + ((s.iIndex + 18) << 1))) - 5111877u) |
                      (uint)(*((ushort *) (s.pBuffer + ((s.iIndex + 20) << 1))) - 84)) != 0L)
                  {
                     s.CheckInvalidTag("SHORT-NAME-FRAGMENT");
                  }
                  s.iIndex += 21;
                  if (*((ushort *) (s.pBuffer + (s.iIndex << 1))) == 62)
                  {
                     s.iIndex++;
                  }
                  else
                  {
                     s.SkipToEndTag();
                  }
               }
            }
            if (t.m_SHORT_NAME_FRAGMENT != null)
            {
               // Trims the list's spare capacity after parsing.
               t.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            s.iTag--;

            s.SkipSpace();
         }
         else
         {
            s.SkipSpace();
         }
         return t;
      }
   }
}
