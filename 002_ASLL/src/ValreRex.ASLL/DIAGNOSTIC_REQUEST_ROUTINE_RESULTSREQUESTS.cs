/*
 * Reads and writes a container element that holds a list of DIAGNOSTIC-PARAMETER children and has
 * no attributes of its own. ToXml_Core writes the start tag and a line break, then has each
 * non-null child serialize itself, then closes the tag. FromXml_Core consumes the start tag,
 * pushes the child name on the scanner stack, and parses consecutive DIAGNOSTIC-PARAMETER children
 * through DIAGNOSTIC_PARAMETER.FromXml_Core. It consumes each child's end tag when that call
 * reports one, and stops at the first item that is not such a child. The list stays null when no
 * child is found.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ROUTINE_RESULTSREQUESTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using d.h;


namespace ValreRex.ASLL
{
   public partial class DIAGNOSTIC_REQUEST_ROUTINE_RESULTSREQUESTS
   {
      // Start of protected fields ---------------------------------------------
      protected List<DIAGNOSTIC_PARAMETER> m_DIAGNOSTIC_PARAMETER;
      // End of protected fields ----------------------------------------------

      // Start of public properties ---------------------------------------------
      public List<DIAGNOSTIC_PARAMETER> DIAGNOSTIC_PARAMETER
      {
         get
         {
            return m_DIAGNOSTIC_PARAMETER;
         }
         set
         {
            m_DIAGNOSTIC_PARAMETER = value;
         }
      }
      // End of public properties ---------------------------------------------

      // ---------------------------------------------------------------------------    <ToXml>
      public void ToXml( XmlStreamWriter sbXml, string sTag )
      {
         oop.IMPLEMENTED();

         ToXml_Core( sbXml, sTag);

         sbXml.Write( Chars.CARRIAGE_RETURN, Chars.LINE_FEED);
      }
      internal void ToXml_Core( XmlStreamWriter sbXml, string sTag )
      {
         int iTagLen;
         
         unchecked
         {
            // Reserves room for the start tag only: '<', the tag, '>', CR and LF. For "REQUESTS"
            // that is 5 + 8 = 13; children reserve their own space.
            iTagLen = 5+sTag.Length;

            sbXml.ReserveCapacity( (uint)iTagLen); 
         }

         sbXml.Write( Chars.LESS);
         sbXml.Write( sTag);
         sbXml.Write( Chars.GREATER, Chars.CARRIAGE_RETURN, Chars.LINE_FEED);
         // A null list and an empty list give the same output. Null entries are skipped, so
         // writing and reading back drops them.
         if ( m_DIAGNOSTIC_PARAMETER != null)
         {
            foreach ( DIAGNOSTIC_PARAMETER newVar in m_DIAGNOSTIC_PARAMETER)
            {
               if ( newVar != null)
               {
                  newVar.ToXml( sbXml, "DIAGNOSTIC-PARAMETER", "DIAGNOSTIC-PARAMETER");
               }
            }
         }

         sbXml.WriteEndTag( sTag);
      }
      // ---------------------------------------------------------------------------    </ToXml>

      // ---------------------------------------------------------------------------    <FromXml>
      public static DIAGNOSTIC_REQUEST_ROUTINE_RESULTSREQUESTS FromXml( /*IN*/ string sXml)
      {
         oop.IMPLEMENTED();

         // The root name given to the scanner is "REQUESTS".
         using ( XmlScan s = new XmlScan( sXml,"REQUESTS",  false))
         {
            bool bScanEndTag;
            return FromXml_Core( s, out bScanEndTag);
         }
      }

      /// <summary>
      /// Prefix test with no bounds check of its own; callers call GetReader before using it.
      /// </summary>
      private static unsafe bool MatchText( char* p, string sText)
      {
         for ( int i = 0; i < sText.Length; ++i)
         {
            if ( p[ i] != sText[ i])
               return false;
         }
         return true;
      }

      internal unsafe static DIAGNOSTIC_REQUEST_ROUTINE_RESULTSREQUESTS FromXml_Core( /*IN,OUT*/ XmlScan s, /*OUT*/ out bool bScanEndTag)
      {
         DIAGNOSTIC_REQUEST_ROUTINE_RESULTSREQUESTS obj = new DIAGNOSTIC_REQUEST_ROUTINE_RESULTSREQUESTS();

         // No attributes are parsed. '>' at the current position means children follow; otherwise
         // IsEmptyTag decides.
         bScanEndTag = true;
         if ( s.m_xmlData[ s.iNext]==Chars.GREATER)
         {
            ++s.iNext;
         }
         else
         {
            bScanEndTag = s.IsEmptyTag();
         }
         if ( bScanEndTag)
         {
            // The child name stays on the scanner stack for the whole loop and is popped after it.
            ++s.iStackPtr;
            s.m_stack[ s.iStackPtr] = "DIAGNOSTIC-PARAMETER";
            for (;;)
            {
               s.TrimSpace();
               // 22 = '<' + the 20 characters of "DIAGNOSTIC-PARAMETER" + 1 for the character
               // IsNameEnd(21) inspects.
               s.GetReader( 22);
               char* p = s.m_xmlData + s.iNext;
               // IsNameEnd rejects longer names such as "<DIAGNOSTIC-PARAMETERS". The first
               // non-matching item, usually this container's end tag, ends the loop and is left
               // unread for the caller.
               if ( p[ 0]!=Chars.LESS || !MatchText( p + 1, "DIAGNOSTIC-PARAMETER") || !s.IsNameEnd( 21))
               {
                  break;
               }
               // Skipping 21 characters ('<' + name) leaves the child parser at its attributes or
               // '>'.
               s.iNext += 21;
               // The list is created lazily, so an element without children keeps a null list.
               if ( obj.m_DIAGNOSTIC_PARAMETER==null)
               {
                  obj.m_DIAGNOSTIC_PARAMETER = new List<DIAGNOSTIC_PARAMETER>();
               }
               bool scanEndTag;
               obj.m_DIAGNOSTIC_PARAMETER.Add( ValreRex.ASLL.DIAGNOSTIC_PARAMETER.FromXml_Core( s, out scanEndTag));
               // A pending end tag must be exactly "</DIAGNOSTIC-PARAMETER"; on a mismatch
               // EndElement is called. Its 22 characters are then skipped, and a '>' right after
               // is consumed directly; otherwise ScanGreater handles it.
               if ( scanEndTag)
               {
                  s.GetReader( 23);
                  p = s.m_xmlData + s.iNext;
                  if ( !MatchText( p, "</DIAGNOSTIC-PARAMETER"))
                  {
                     s.EndElement("DIAGNOSTIC-PARAMETER");
                  }
                  s.iNext += 22;
                  if ( s.m_xmlData[ s.iNext]==Chars.GREATER)
                     ++s.iNext;
                  else
                     s.ScanGreater();
               }
            }
            if ( obj.m_DIAGNOSTIC_PARAMETER != null)
            {
               // Shrinks the list's capacity to its count once parsing is complete.
               obj.m_DIAGNOSTIC_PARAMETER.TrimExcess();
            }
            --s.iStackPtr;
            s.TrimSpace();
         }
         else
         {
            // Empty element: no children are read and the list stays null.
            s.TrimSpace();
         }

         return obj;
      }
      // ---------------------------------------------------------------------------    </FromXml>
   }  // class
}  // namespace
