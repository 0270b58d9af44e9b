/*
 * Maps a SHORT-NAME-FRAGMENTS container element to an object holding a list of SHORT-NAME-FRAGMENT
 * children, and back. ToXml writes each non-null child between the container's tags. Scan reads
 * consecutive child elements, delegating each to SHORT_NAME_FRAGMENT.Scan, consumes each child's
 * closing tag itself, and stops at the first content that is not such a child.
 */
using XmlBufferScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
   public partial class DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS
   {
     /// <summary>
     /// Stays null when the input had no children; the list is only created on the first child.
     /// </summary>
     protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

     public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
     {
       get => m_SHORT_NAME_FRAGMENT;
       set => m_SHORT_NAME_FRAGMENT = value;
     }

     public void ToXml(XmlStreamWriter sbXml, string sTag)
     {
       LicenseGuard.Check();
       ToXmlInternal(sbXml, sTag);
       sbXml.Append('\r', '\n');
     }

     internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
     {
       int lLength = 5 + sTag.Length;
       sbXml.AdjustBufferSize((uint)lLength);
       sbXml.Append('<');
       sbXml.Append(sTag);

       // The start tag always gets its own line, even when there are no children.
       sbXml.Append('>', '\r', '\n');

        if (m_SHORT_NAME_FRAGMENT != null)
        {
          foreach(var item in m_SHORT_NAME_FRAGMENT)
          {
            // Null entries in the list are skipped rather than written.
            if(item != null)
              item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }


       sbXml.AppendEndTag(sTag);
     }
     /// <summary>
     /// Create a DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS object from XML-formatted text
     /// </summary>
     /// <param name="sXml">XML-formatted text</param>
     /// <returns>Created DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS object</returns>
     public static DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
     {
       LicenseGuard.Check();
       using (XmlBufferScan scan = new XmlBufferScan(sXml, "SHORT-NAME-FRAGMENTS", false))
       {
         bool bScanEndTag;
         return Scan(scan, out bScanEndTag);
       }
     }

     internal static DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS Scan(XmlBufferScan s, out bool bScanEndTag)
     {
       DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS o = new DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS();
       // No attributes are read for this element: after a plain '>', children may follow;
       // otherwise ScanForwardCheckEmpty decides whether content follows.
       bScanEndTag = true;
       unsafe
       {
           if (s.pchBuffer[s.lPosition] == '>')
             ++s.lPosition;
           else
             bScanEndTag = s.ScanForwardCheckEmpty();

           if (bScanEndTag)
           {
             // Pushes the child name onto the scanner's end-tag stack for the duration of the
             // child loop; it is popped again once the loop ends.
             ++s.lEndTagDepth;
             s.rgEndTagPart[s.lEndTagDepth] = "SHORT-NAME-FRAGMENT";
             while(true)
             {
               ///////////////////////////////////
               // Element: SHORT-NAME-FRAGMENTS/SHORT-NAME-FRAGMENT
               s.SkipWhitespace();
               // 20 characters for "<SHORT-NAME-FRAGMENT" plus one more so that IsNameEnd can
               // inspect the character after it.
               s.HasMoreData(20 + 1);
               // IsNameEnd(20) stops a longer name with the same prefix, such as
               // "<SHORT-NAME-FRAGMENTS", from being taken as a child.
               if (s.Compare('<', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E', '-', 'F', 'R', 'A', 'G', 'M', 'E', 'N', 'T') == 0 && s.IsNameEnd(20))
               {
                 s.lPosition += 20;
                 if(o.m_SHORT_NAME_FRAGMENT == null)
                   { o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                 bool subScan;
                 o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s,out subScan));
                 // When the child reports content, its closing tag "</SHORT-NAME-FRAGMENT" (21
                 // characters) must follow; any other text raises the close-tag exception.
                 if (subScan)
                 {
                   s.HasMoreData(21 + 1);
                   if (s.Compare('<', '/', 'S', 'H', 'O', 'R', 'T', '-', 'N', 'A', 'M', 'E', '-', 'F', 'R', 'A', 'G', 'M', 'E', 'N', 'T') != 0)
                     s.ScanForwardCheckCloseTagException("SHORT-NAME-FRAGMENT");
                   s.lPosition += 21;
                   // Whitespace or other text before the '>' of the closing tag is handled by
                   // ScanForwardCheckCloseTag.
                   if (s.pchBuffer[s.lPosition] == '>')
                     ++s.lPosition;
                   else
                     s.ScanForwardCheckCloseTag();
                 }

                 // End of ELEMENT SHORT-NAME-FRAGMENT
               }
               else
               {
                 // The first content that is not a child ends the loop; the container's own
                 // closing tag is left for the caller.
                 break;
               }
             }
             // Trims the list to its final size once all children are read.
             if(o.m_SHORT_NAME_FRAGMENT != null) { o.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
             --s.lEndTagDepth;
             s.SkipWhitespace();
           }
           else
           {
             s.SkipWhitespace();
           }



        }

       return o;
     }

   }
}
