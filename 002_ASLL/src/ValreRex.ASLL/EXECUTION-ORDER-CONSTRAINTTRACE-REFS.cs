/*
 * Holds a list of TRACE-REF child objects and reads and writes them as one container element.
 * WriteXmlContent writes the start tag, each non-null item through the item's own ToXml, and then
 * the end tag; ToXml adds a line break. ParseXml checks whether the start tag has content, then
 * loops to read TRACE-REF children by matching their name at the scanner cursor. It hands each
 * child to the child class's ParseXml and checks the child's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTION_ORDER_CONSTRAINTTRACE_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
   public class EXECUTION_ORDER_CONSTRAINTTRACE_REFS
   {
      /// <summary>
      /// The list stays null until the first child is parsed, so an element with no TRACE-REF
      /// children yields a null list rather than an empty one.
      /// </summary>
      protected List<EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF> m_TRACE_REF;
      public List<EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF> TRACE_REF
      {
         get { return this.m_TRACE_REF; }
         set { this.m_TRACE_REF= value; }
      }


      public void ToXml( XmlStreamWriter sbXml, string sTag)
      {
         RuntimeGuard.Check();
         WriteXmlContent( sbXml, sTag);
         sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n');
      }


      internal void WriteXmlContent( XmlStreamWriter sbXml, string sTag)
      {
         // Only the start tag and its markup are counted here.
         int iCapacityNeeded = 5 + sTag.Length;
         sbXml.__n25847212264bcb4a2fbc2383( (uint)( iCapacityNeeded));
         sbXml.__n34ba19e9bfdbd1b774bd8080( '<');
         sbXml.__n34ba19e9bfdbd1b774bd8080( sTag);
         sbXml.__n34ba19e9bfdbd1b774bd8080( '>', '\r', '\n');
         // A null list and null entries are both skipped, so either case gives an element with no
         // children.
         if( m_TRACE_REF != null)
         {
            foreach( EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF itm in m_TRACE_REF)
            {
               if( itm != null)
               {
                  // Every item is written under the tag TRACE-REF, with sType equal to the item's
                  // type name.
                  itm.ToXml( sbXml, "TRACE-REF", "EXECUTION-ORDER-CONSTRAINTTRACE-REFSTRACE-REF");
               }
            }
         }
         sbXml.__n6d83278b37037cb5896dce68( sTag);
      }


      public static EXECUTION_ORDER_CONSTRAINTTRACE_REFS FromXml( string sXml)
      {
         RuntimeGuard.Check();
         // The scanner starts with TRACE-REFS as the tag name and is disposed on return or on an
         // exception.
         using( XmlScanner scanner = new XmlScanner( sXml, "TRACE-REFS", false))
         {
            bool bScanEndTag;
            return ParseXml( scanner, out bScanEndTag);
         }
      }


      internal static unsafe EXECUTION_ORDER_CONSTRAINTTRACE_REFS ParseXml( XmlScanner s, out bool bScanEndTag)
      {
         // Create a new instance of the class and initialize all data members to defaults.
         EXECUTION_ORDER_CONSTRAINTTRACE_REFS me= new EXECUTION_ORDER_CONSTRAINTTRACE_REFS();

         // We are called immediately after the XmlClassAttribute, but in this case we still have to check for the end
         // of the tag, e.g. <ACCESSES/> for an empty list.
         bScanEndTag= true;
         // A value of 62 at the cursor is consumed directly; otherwise the scanner call returns
         // the flag, and false means no children are read.
         if( *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62)
         {
            s.__nfbf985a0b409cfd823ca7453++;
         }
         else
         {
            bScanEndTag= s.__nb20b79d72fb45f4d02c9b038();
         }
         if( bScanEndTag)
         {
            // The counter is raised and TRACE-REF stored at the new slot before the child loop,
            // then lowered once the loop ends; the two steps must stay paired or the slot index
            // drifts for the enclosing parse.
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]= "TRACE-REF";

            for(;;)
            {
               s.__n5e747b5623309ecb8547ce49();

               s.__n25847212264bcb4a2fbc2383( 11);
               // Matches the start of a child: the first character is compared with 60, ten
               // characters in total are checked through overlapping loads, and a scanner check
               // runs at offset 10; on success the cursor moves past those ten characters.
               if( *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 60
               && *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 1)) == 84
               && *( long*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 1))== 18859102617862228
               && *( long*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 5))== 19422125583302725
               && *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 9))== 70
               && s.__nc8d19c0233e2ff22d8e08c18( 10))
               {
                  s.__nfbf985a0b409cfd823ca7453+= 10;
                  if( me.m_TRACE_REF== null)
                  {
                     me.m_TRACE_REF= new List<EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF>();
                  }
                  bool bScanEndTag_Plus1;
                  // The child parser continues from just after the name and reports whether a
                  // closing tag still has to be matched.
                  me.m_TRACE_REF.Add( EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF.ParseXml( s, out bScanEndTag_Plus1));
                  if( bScanEndTag_Plus1)
                  {
                     s.__n25847212264bcb4a2fbc2383( 12);
                     // The closing tag is checked across 11 characters: a uint for two, two longs
                     // for eight and a ushort for one. A mismatch goes to the scanner call with
                     // the expected name; if that call returns, the cursor still advances by 11.
                     if( *( uint*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) != 3080252
                     || *( long*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 2))!= 18859102617862228
                     || *( long*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 6))!= 19422125583302725
                     || *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * ( s.__nfbf985a0b409cfd823ca7453+ 10))!= 70)
                     {
                        s.__ne0e72642323c3b9944a1ee93( "TRACE-REF");
                     }

                     s.__nfbf985a0b409cfd823ca7453+= 11;
                     if( *( ushort*)( (byte*)s.__nc02178d24f5ed778c06f45b1 + 2 * s.__nfbf985a0b409cfd823ca7453) == 62) { s.__nfbf985a0b409cfd823ca7453++; }
                     else                                               s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
               else
               {
                  // The first content that does not match a TRACE-REF start ends the list.
                  break;
               }
            }
            // Drops spare list capacity once no more items will be added.
            if( me.m_TRACE_REF!= null) { me.m_TRACE_REF.TrimExcess(); }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
         }
         else
         {
            s.__n5e747b5623309ecb8547ce49();
         }
         return me;
      }
   }
}
