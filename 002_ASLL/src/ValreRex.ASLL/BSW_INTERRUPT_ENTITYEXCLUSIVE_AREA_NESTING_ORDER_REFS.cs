/*
 * Serializes and parses an element whose only content is a list of
 * EXCLUSIVE-AREA-NESTING-ORDER-REF child elements. ToXml hands off to Each__ToXml_bool, which
 * writes the start tag, passes each non-null list item to that item's own ToXml with a fixed child
 * tag and type name, and then writes the end tag. FromXml wraps the input string in an XmlScanner8
 * and calls the internal parser. That parser matches child start tags directly against the
 * scanner's buffer of 16-bit units and hands each child's body to the item class's internal
 * parser. The scanner is shared and mutable: this code and the child parser take turns advancing
 * its character index, depth counter and tag-name array, so each step relies on the index the
 * previous one left.
 */
using XmlScanner8 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS;
namespace ValreRex.ASLL
{
   using System;
   using System.Collections.Generic;
   
   using ValreRex.Xml.Helper;
   
   
   /// <summary>
   ///Class BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS.
   ///</summary>
   public partial class BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS
   {
      /// <summary>
      ///Protected EXCLUSIVE_AREA_NESTING_ORDER_REF.
      ///</summary>
      protected List<BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF> m_EXCLUSIVE_AREA_NESTING_ORDER_REF;
      /// <summary>
      ///Public EXCLUSIVE_AREA_NESTING_ORDER_REF.
      ///</summary>
      public List<BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF> EXCLUSIVE_AREA_NESTING_ORDER_REF
      {
         get
         {
            return this.m_EXCLUSIVE_AREA_NESTING_ORDER_REF;
         }
         
         set
         {
            this.m_EXCLUSIVE_AREA_NESTING_ORDER_REF = value;
         }
      }
      
      /// <summary>
      ///Public ToXml.
      ///</summary>
      /// <param name="sbXml">XmlStreamWriter sbXml.</param>
      /// <param name="sTag">string sTag.</param>
      /// <returns>void.</returns>
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
         // Each__ToXml_bool stops right after the end tag; only this public entry point adds the
         // CR LF after it.
         this.Each__ToXml_bool(sbXml, sTag);
         sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
      }
      
      /// <summary>
      ///Internal ToXml.
      ///</summary>
      /// <param name="sbXml">XmlStreamWriter sbXml.</param>
      /// <param name="sTag">string sTag.</param>
      /// <returns>void.</returns>
      internal void Each__ToXml_bool(XmlStreamWriter sbXml, string sTag)
      {
         // The value is five fixed characters plus the tag length, for example 5 + 33 = 38 for the
         // tag "EXCLUSIVE-AREA-NESTING-ORDER-REFS"; the children are not counted, because each
         // item writes its own output.
         int nLength = (5 + sTag.Length);
         sbXml.__n25847212264bcb4a2fbc2383(((uint)(nLength)));
         // A CR LF follows the start tag, so the first child begins on its own line.
         sbXml.__n34ba19e9bfdbd1b774bd8080('<');
         sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
         sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
         // A null list and an empty list give the same output: the start tag, a CR LF, then the
         // end tag.
         if ((this.m_EXCLUSIVE_AREA_NESTING_ORDER_REF != null))
         {
            foreach (global::ValreRex.ASLL.BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF item in this.m_EXCLUSIVE_AREA_NESTING_ORDER_REF)
            {
               if ((item != null))
               {
                  // The child tag and the type name are string literals here, so renaming the
                  // schema element means changing both strings.
                  item.ToXml(sbXml, "EXCLUSIVE-AREA-NESTING-ORDER-REF", "BSW-INTERRUPT-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF");
               }
            }
         }
         // The end tag uses the same sTag as the start tag, so the pair stays balanced for
         // whatever tag the caller passes.
         sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
      
      /// <summary>
      ///Static FromXml.
      ///</summary>
      /// <param name="sXml">string sXml.</param>
      /// <returns>BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS.</returns>
      public static BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS FromXml(string sXml)
      {
         d.h.oop.__n27e57941036901c1dd22e0d4();
         // The scanner is built for the root tag "EXCLUSIVE-AREA-NESTING-ORDER-REFS", and the
         // using block disposes it whether parsing returns or throws.
         using (XmlScanner8 s = new XmlScanner8(sXml, "EXCLUSIVE-AREA-NESTING-ORDER-REFS", false))
         {
            bool bScanEndTag;
            // This top-level entry point does not need the end-tag flag from the internal parser,
            // so it discards it.
            return Each__FromXml_BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS_XmlScanner8(s, out bScanEndTag);
         }
      }
      
      /// <summary>
      ///Internal FromXml.
      ///</summary>
      /// <param name="s">XmlScanner8 s.</param>
      /// <param name="bScanEndTag">out bool.</param>
      /// <returns>BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS.</returns>
      internal static unsafe BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS Each__FromXml_BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS_XmlScanner8(XmlScanner8 s, out bool bScanEndTag)
      {
         // A new object starts with a null list, and that is what is returned if no child element
         // is found.
         BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS obj = new BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS();
         bScanEndTag = true;
         // The current character is read as the 16-bit unit at the scanner's index into
         // s.__nc02178d24f5ed778c06f45b1. A '>' means the start tag is closed and content follows,
         // so the index steps past it.
         if ((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453) * 2)))) == ((ushort)('>')))
         {
            s.__nfbf985a0b409cfd823ca7453++;
         }
         else
         {
            // Any other character goes to s.__nb20b79d72fb45f4d02c9b038. A false result skips the
            // child loop entirely, and the list stays null.
            bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
         }
         if (bScanEndTag)
         {
            // The depth counter is incremented, and the expected child tag is stored at that depth
            // in s.__n47583fe7b7ca5a7c666238e6. The decrement after the loop undoes this, so the
            // two must stay paired.
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EXCLUSIVE-AREA-NESTING-ORDER-REF";
            while (true)
            {
               s.__n5e747b5623309ecb8547ce49();
               s.__n25847212264bcb4a2fbc2383(34);
               // A child start tag matches only if the current unit is '<' and the next is 'E'. In
               // addition, eight 64-bit reads covering the 32 units after '<' must each equal
               // their constant, which makes the OR of all the differences zero. A failed match,
               // or a false result from s.__nc8d19c0233e2ff22d8e08c18(33), ends the loop.
               if (((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453) * 2)))) != ((ushort)('<'))) 
                           || ((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)))) != ((ushort)('E'))) 
                           || ((((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 1) * 2)))) - 21392385998585925) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 5) * 2)))) - 24207161535168597) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 9) * 2)))) - 23081227266097221) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 13) * 2)))) - 21955241461219397) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 17) * 2)))) - 20548034082570309) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 21) * 2)))) - 22236716438323278) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 25) * 2)))) - 23081244447473746) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 29) * 2)))) - 19703544727863341)) 
                           != 0) || !s.__nc8d19c0233e2ff22d8e08c18(((uint)(33))))
               {
                  break;
               }
               // 33 is '<' plus the 32-character child tag name, so the index now sits just past
               // the name, where the child parser begins.
               s.__nfbf985a0b409cfd823ca7453 += 33;
               // The list is created on the first matching child, so an element with no children
               // keeps a null list.
               if ((obj.m_EXCLUSIVE_AREA_NESTING_ORDER_REF == null))
               {
                  obj.m_EXCLUSIVE_AREA_NESTING_ORDER_REF = new global::System.Collections.Generic.List<global::ValreRex.ASLL.BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF>();
               }
               bool bChildEndTag;
               // The child parser reads the child's attributes and content and moves the shared
               // index on. bChildEndTag tells this loop whether it must still consume a separate
               // end tag.
               obj.m_EXCLUSIVE_AREA_NESTING_ORDER_REF.Add(global::ValreRex.ASLL.BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF.Each__FromXml_BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF_XmlScanner8(s, out bChildEndTag));
               if (bChildEndTag)
               {
                  s.__n25847212264bcb4a2fbc2383(35);
                  // The end tag is checked as two units in one 32-bit word, followed by eight
                  // 64-bit words covering the same 32-character name. A mismatch is passed to
                  // s.__ne0e72642323c3b9944a1ee93 with the expected tag name.
                  if (((((*((uint*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453) * 2)))) ^ 3080252) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 2) * 2)))) - 21392385998585925) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 6) * 2)))) - 24207161535168597) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 10) * 2)))) - 23081227266097221) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 14) * 2)))) - 21955241461219397) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 18) * 2)))) - 20548034082570309) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 22) * 2)))) - 22236716438323278) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 26) * 2)))) - 23081244447473746) 
                           | ((*((long*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453 + 30) * 2)))) - 19703544727863341)) 
                           != 0))
                  {
                     s.__ne0e72642323c3b9944a1ee93("EXCLUSIVE-AREA-NESTING-ORDER-REF");
                  }
                  // 34 is the two leading units plus the 32-unit name. The next unit should be
                  // '>', which is skipped; otherwise s.__nf4a8642634f5dd9ed1159f35 handles what
                  // follows.
                  s.__nfbf985a0b409cfd823ca7453 += 34;
                  if ((*((ushort*)((nint)(s.__nc02178d24f5ed778c06f45b1) + ((nint)(s.__nfbf985a0b409cfd823ca7453) * 2)))) == ((ushort)('>')))
                  {
                     s.__nfbf985a0b409cfd823ca7453++;
                  }
                  else
                  {
                     s.__nf4a8642634f5dd9ed1159f35();
                  }
               }
            }
            if ((obj.m_EXCLUSIVE_AREA_NESTING_ORDER_REF != null))
            {
               // TrimExcess shrinks the list's capacity to its count once parsing is done, so a
               // parsed object holds no spare slots.
               obj.m_EXCLUSIVE_AREA_NESTING_ORDER_REF.TrimExcess();
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
         }
         else
         {
            // Even when no content is scanned, s.__n5e747b5623309ecb8547ce49 is still called once
            // before returning, as on the content path.
            s.__n5e747b5623309ecb8547ce49();
         }
         return obj;
      }
   }
}
