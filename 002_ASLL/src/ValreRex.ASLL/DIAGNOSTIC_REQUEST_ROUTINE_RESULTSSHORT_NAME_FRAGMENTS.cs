/*
 * Reads and writes a container element that holds a list of SHORT-NAME-FRAGMENT children and has
 * no attributes of its own. ToXml_Core writes the start tag and a line break, then lets each
 * non-null fragment serialize itself, then closes the tag. FromXml_Core consumes the start tag,
 * pushes the child name on the scanner stack, and parses consecutive SHORT-NAME-FRAGMENT children
 * through SHORT_NAME_FRAGMENT.FromXml_Core. It consumes each child's end tag when that call
 * reports one, and stops at the first non-matching item. The list stays null when no child is
 * present.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ROUTINE_RESULTSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using d.h;


namespace ValreRex.ASLL
{
   public partial class DIAGNOSTIC_REQUEST_ROUTINE_RESULTSSHORT_NAME_FRAGMENTS
   {
      // Start of protected fields ---------------------------------------------
      protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
      // End of protected fields ----------------------------------------------

      // Start of public properties ---------------------------------------------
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
            // Start tag only: '<', tag, '>', CR, LF. For "SHORT-NAME-FRAGMENTS" that is 5 + 20 =
            // 25; each fragment reserves its own space.
            iTagLen = 5+sTag.Length;

            sbXml.ReserveCapacity( (uint)iTagLen); 
         }

         sbXml.Write( Chars.LESS);
         sbXml.Write( sTag);
         sbXml.Write( Chars.GREATER, Chars.CARRIAGE_RETURN, Chars.LINE_FEED);
         // A null list and an empty list produce identical output. Null fragments are skipped and
         // so do not survive a write and read-back.
         if ( m_SHORT_NAME_FRAGMENT != null)
         {
            foreach ( SHORT_NAME_FRAGMENT newVar in m_SHORT_NAME_FRAGMENT)
            {
               if ( newVar != null)
               {
                  newVar.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
               }
            }
         }

         sbXml.WriteEndTag( sTag);
      }
      // ---------------------------------------------------------------------------    </ToXml>

      // ---------------------------------------------------------------------------    <FromXml>
      public static DIAGNOSTIC_REQUEST_ROUTINE_RESULTSSHORT_NAME_FRAGMENTS FromXml( /*IN*/ string sXml)
      {
         oop.IMPLEMENTED();

         // The root name given to the scanner is "SHORT-NAME-FRAGMENTS".
         using ( XmlScan s = new XmlScan( sXml,"SHORT-NAME-FRAGMENTS",  false))
         {
            bool bScanEndTag;
            return FromXml_Core( s, out bScanEndTag);
         }
      }

      /// <summary>
      /// Prefix comparison with no bounds check of its own; it is used only after GetReader.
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

      internal unsafe static DIAGNOSTIC_REQUEST_ROUTINE_RESULTSSHORT_NAME_FRAGMENTS FromXml_Core( /*IN,OUT*/ XmlScan s, /*OUT*/ out bool bScanEndTag)
      {
         DIAGNOSTIC_REQUEST_ROUTINE_RESULTSSHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_REQUEST_ROUTINE_RESULTSSHORT_NAME_FRAGMENTS();

         // No attributes are read. '>' here means fragments follow; otherwise IsEmptyTag decides.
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
            // The child name is pushed for the duration of the loop and popped once it ends.
            ++s.iStackPtr;
            s.m_stack[ s.iStackPtr] = "SHORT-NAME-FRAGMENT";
            for (;;)
            {
               s.TrimSpace();
               // 21 = '<' + the 19 characters of "SHORT-NAME-FRAGMENT" + 1 for the character
               // IsNameEnd(20) checks.
               s.GetReader( 21);
               char* p = s.m_xmlData + s.iNext;
               // IsNameEnd keeps a longer name such as "<SHORT-NAME-FRAGMENTS" from matching. The
               // first non-matching item, normally the container's end tag, stops the loop and is
               // left for the caller.
               if ( p[ 0]!=Chars.LESS || !MatchText( p + 1, "SHORT-NAME-FRAGMENT") || !s.IsNameEnd( 20))
               {
                  break;
               }
               // Skipping 20 characters ('<' + name) leaves the fragment parser at its attributes
               // or '>'.
               s.iNext += 20;
               if ( obj.m_SHORT_NAME_FRAGMENT==null)
               {
                  // Lazy creation keeps the list null when no fragment appears.
                  obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
               }
               bool scanEndTag;
               obj.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Core( s, out scanEndTag));
               // A pending end tag must be exactly "</SHORT-NAME-FRAGMENT" (21 characters, with 22
               // requested). On a mismatch EndElement is called. A '>' right after those 21
               // characters is consumed directly; otherwise ScanGreater handles it.
               if ( scanEndTag)
               {
                  s.GetReader( 22);
                  p = s.m_xmlData + s.iNext;
                  if ( !MatchText( p, "</SHORT-NAME-FRAGMENT"))
                  {
                     s.EndElement("SHORT-NAME-FRAGMENT");
                  }
                  s.iNext += 21;
                  if ( s.m_xmlData[ s.iNext]==Chars.GREATER)
                     ++s.iNext;
                  else
                     s.ScanGreater();
               }
            }
            if ( obj.m_SHORT_NAME_FRAGMENT != null)
            {
               // Trims the list's capacity down to the number of fragments read.
               obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            --s.iStackPtr;
            s.TrimSpace();
         }
         else
         {
            // Empty element: no fragments and a null list.
            s.TrimSpace();
         }

         return obj;
      }
      // ---------------------------------------------------------------------------    </FromXml>
   }  // class
}  // namespace
