/*
 * Reads and writes a SHORT-NAME-FRAGMENTS wrapper element that has no attributes and holds a list
 * of SHORT-NAME-FRAGMENT children. WriteXml writes each non-null list entry in order through the
 * entry's own ToXml. Scan reads consecutive SHORT-NAME-FRAGMENT children, handing each to
 * SHORT_NAME_FRAGMENT.Scan, until it meets anything else. The list stays null when no child is
 * present, and WriteXml accepts a null list.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS
    {
      #region Member

      protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

      #endregion // Member

      #region Properties

      public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
      {
         get { return m_SHORT_NAME_FRAGMENT; }
         set { m_SHORT_NAME_FRAGMENT = value; }
      }

      #endregion // Properties

      #region XML-Methods

      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         WriteXml(sbXml, sTag);
         sbXml.Append( '\r', '\n' );
      }

      internal void WriteXml(XmlStreamWriter sbXml, string sTag)
      {
         // Only the start tag is reserved here: '<', the tag, '>' and CRLF need the tag length
         // plus 4, which fits in the 5 reserved.
         int n = 5 + sTag.Length;
         sbXml.ReserveMore((uint) n);

         sbXml.Append( '<' );
         sbXml.Append(sTag);
         sbXml.Append( '>', '\r', '\n' );


         // Null list entries are skipped, so they do not survive a write-and-scan round trip.
         if( m_SHORT_NAME_FRAGMENT != null )
         {
            for( uint i0 = 0; i0 < m_SHORT_NAME_FRAGMENT.Count; i0 ++)
            {
               if( m_SHORT_NAME_FRAGMENT[(int) (i0)] != null )
                  m_SHORT_NAME_FRAGMENT[(int) (i0)].ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
         }

         sbXml.AppendEndTag(sTag);
      }

      public static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
      {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         // The scanner expects the root element to be named SHORT-NAME-FRAGMENTS, whatever tag
         // this object is written under.
         using( XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false) )
         {
            bool bDummy;
            return Scan(scanner, out bDummy);
         }
      }

      private static unsafe bool IsAt(XmlScanner s, uint nOffset, string sText)
      {
         char* p = s.m_pBuffer + s.m_nPos + nOffset;
         for( int i = 0; i < sText.Length; i ++ )
         {
            if( p[i] != sText[i] )
               return false;
         }
         return true;
      }

      /// <summary>
      /// Entered just after the element name. bScanEndTag is true when the start tag ended with
      /// '&gt;' and content plus an end tag follow.
      /// </summary>
      internal static unsafe BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS Scan(XmlScanner s, out bool bScanEndTag)
      {
         var ret = new BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS();

         bScanEndTag = true;

         if( s.m_pBuffer[s.m_nPos] == '>' )
         {
            s.m_nPos ++;
         }
         else
         {
            // This element takes no attributes, so this call reads up to the tag end and reports
            // whether content follows.
            bScanEndTag = s.ScanStartTagEndWithoutAttributes();
         }
         if( bScanEndTag )
         {
            // The depth and tag slot are set once for the whole loop, because every child has the
            // same name.
            s.m_nDepth ++;
            s.m_asTags[s.m_nDepth] = "SHORT-NAME-FRAGMENT";

            for( ; ; )
            {
               s.SkipWhitespace();
               s.ReserveMore(21);
               // The loop stops at the first thing that is not a SHORT-NAME-FRAGMENT start tag,
               // including the wrapper's own end tag, which is left for the caller.
               if( !IsAt(s, 0, "<SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20) )
               {
                  break;
               }
               s.m_nPos += 20;

               // The list is created only when the first child appears, so an empty wrapper leaves
               // it null.
               if(  ret.m_SHORT_NAME_FRAGMENT == null )
               {
                  ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
               }

               bool bContent;
               ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out bContent));
               // '</SHORT-NAME-FRAGMENT' is 21 characters; one more is reserved so the next
               // character can be read.
               if( bContent )
               {
                  s.ReserveMore(22);
                  if( !IsAt(s, 0, "</SHORT-NAME-FRAGMENT") )
                     s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENT");
                  s.m_nPos += 21;
                 
                  if( s.m_pBuffer[s.m_nPos] == '>' )
                  {
                     s.m_nPos ++;
                  }
                  else
                  {
                     s.ScanEndTagClose();
                  }
               }
            }
            if( ret.m_SHORT_NAME_FRAGMENT != null )
            {
               // Releases spare capacity once no more children will be added.
               ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }

            s.m_nDepth --;
            s.SkipWhitespace();
         }
         else
         {
            s.SkipWhitespace();
         }
         return ret;
      }

   #endregion // xml methods

    }
}
