/*
 * Holds a list of SHORT-NAME-FRAGMENT child elements and converts that list to and from XML. ToXml
 * writes the container tag with each child serialized by SHORT_NAME_FRAGMENT.ToXml. FromXml reads
 * consecutive child elements through SHORT_NAME_FRAGMENT.FromXml and consumes each child's closing
 * tag when that parser reports one is pending.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_OFFER_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public class COM_OFFER_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS
   {
      protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

      public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

      public void ToXml( XmlStreamWriter sbXml, string sTag )
      {
         Synchronizer.__SYNCHRONIZE();
         ToXml_Content( sbXml, sTag );
         sbXml.Append( '\r', '\n' );
      }

      /// <summary>
      /// The length reserved up front covers only '&lt;', the tag and its line break; each child
      /// writes its own output afterwards.
      /// </summary>
      internal void ToXml_Content( XmlStreamWriter sbXml, string sTag )
      {
         int iLen = 5 + sTag.Length;
         sbXml.ExpandContent( ( uint ) iLen );
         sbXml.Append( '<' );
         sbXml.Append( sTag );
         sbXml.Append( '>', '\r', '\n' );

         {
            List<SHORT_NAME_FRAGMENT> l = m_SHORT_NAME_FRAGMENT;
            if (l != null)
            {
               foreach (SHORT_NAME_FRAGMENT o in l)
               {
                  // Null entries in the list are skipped silently, so they do not appear in the
                  // output.
                  if (o != null)
                  {
                     o.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
                  }
               }
            }
         }

         sbXml.EndTag( sTag );
      }

      public static COM_OFFER_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS FromXml( string sXml )
      {
         Synchronizer.__SYNCHRONIZE();
         COM_OFFER_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS o = null;
         bool bScanEndTag;

         using (Scanner s = new Scanner( sXml, "SHORT-NAME-FRAGMENTS", false ))
         {
            o = FromXml( s, out bScanEndTag );
         }
         return o;
      }

      private static unsafe bool MatchAt( Scanner s, string sText )
      {
         char* p = (char*)s.m_pSrc + s.m_iSrcCnt;
         for (int i = 0; i < sText.Length; ++i)
         {
            if (p[i] != sText[i])
            {
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// Expects the scanner to sit just after the container's tag name. The container's own
      /// closing tag is not consumed here; bScanEndTag tells the caller whether it is still
      /// pending.
      /// </summary>
      internal static unsafe COM_OFFER_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS FromXml( Scanner s, out bool bScanEndTag )
      {
         COM_OFFER_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS o = new COM_OFFER_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS();
         bool bScanLeaveTag;
         bScanEndTag = true;
         if (*((ushort*)s.m_pSrc + (s.m_iSrcCnt)) == '>')
         {
            ++s.m_iSrcCnt;
         }
         else
         {
            bScanEndTag = s.ScanEndTag();
         }
         if (bScanEndTag == true)
         {
            {
               // Pushes the expected child tag onto the scanner's tag stack for the duration of
               // the loop; it is popped further down.
               ++s.m_iElements;
               s.m_arTags[s.m_iElements] = "SHORT-NAME-FRAGMENT";
               for (;;)
               {
                  s.EvalWhitespace();
                  s.SrcCntTest( 21 );
                  // "<SHORT-NAME-FRAGMENT" is 20 characters, which is also the count passed to
                  // FTestNS and the amount the position is advanced. SrcCntTest above uses 21.
                  if (MatchAt( s, "<SHORT-NAME-FRAGMENT" ) && s.FTestNS( 20 ))
                  {
                     s.m_iSrcCnt += 20;
                     // The list is created only when the first child is found, so a container with
                     // no children leaves the property null.
                     if (o.m_SHORT_NAME_FRAGMENT == null)
                     {
                        o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                     }
                     o.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( s, out bScanLeaveTag ) );

                     // The child parser reports whether its closing tag is still pending. If it
                     // is, "</SHORT-NAME-FRAGMENT" (21 characters) must follow, and anything else
                     // goes to EndTagMismatch.
                     if (bScanLeaveTag == true)
                     {
                        s.SrcCntTest( 22 );
                        if (!MatchAt( s, "</SHORT-NAME-FRAGMENT" ))
                        {
                           s.EndTagMismatch( "SHORT-NAME-FRAGMENT" );
                        }
                        s.m_iSrcCnt += 21;
                        if (*((ushort*)s.m_pSrc + (s.m_iSrcCnt)) == '>')
                        {
                           ++s.m_iSrcCnt;
                        }
                        else
                        {
                           s.ScanCloseBracket();
                        }
                     }
                  }
                  else
                  {
                     // Anything other than another child opening tag ends the list, including the
                     // container's closing tag.
                     break;
                  }
               }

               if (o.m_SHORT_NAME_FRAGMENT != null)
               {
                  // Shrinks the list's capacity to its element count once parsing ends.
                  o.m_SHORT_NAME_FRAGMENT.TrimExcess();
               }
               // Pops the tag that was pushed before the loop, keeping m_iElements balanced.
               --s.m_iElements;
               s.EvalWhitespace();
            }
         }
         else
         {
            s.EvalWhitespace();
         }
         return o;
      }
   }
}
