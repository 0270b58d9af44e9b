/*
 * Converts a container element that holds a list of reference children to and from XML text. ToXml
 * writes the start tag, hands each non-null child to that child's own ToXml under a fixed child
 * tag, and closes the element. FromXml builds a scanner over a string and lets ays walk it.
 * Parsing moves only through the scanner's position field __nfbf985a0b409cfd823ca7453, counted in
 * UTF-16 units. While children are read, ays raises the scanner counter
 * __n422bc3492ff34cb974613531, stores the child name in __n47583fe7b7ca5a7c666238e6 at that index,
 * and lowers the counter before returning.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS;
namespace ValreRex.ASLL
{
  using ValreRex.Xml.Helper;
  using static __ne1bf3cb5cc3d292e69c859c8;
  
  
  public partial class BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS
  {
    
    /// <summary>
    /// Stays null until a child is parsed or a list is assigned. ToXml skips both a null list and
    /// null entries, so either case writes an empty element.
    /// </summary>
    protected System.Collections.Generic.List<BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF> m_EXCLUSIVE_AREA_NESTING_ORDER_REF;
    
    public System.Collections.Generic.List<BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF> EXCLUSIVE_AREA_NESTING_ORDER_REF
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
    /// Writes the element through ayr and then a CR LF pair after the closing tag, so consecutive
    /// calls put each element on its own line.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      ayr(sbXml, sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080(((char)(13)), ((char)(10)));
    }

    internal void ayr(XmlStreamWriter sbXml, string sTag)
    {
      // This value is passed to the writer before any text is written. It is five plus the tag
      // length: the 33-character root tag gives 38. It does not grow with the number of children.
      int capacity = (5 + sTag.Length);
      sbXml.__n25847212264bcb4a2fbc2383(((uint)(capacity)));
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      if ((this.m_EXCLUSIVE_AREA_NESTING_ORDER_REF != null))
      {
        // Each child writes itself with the fixed child tag and this list's item type name. Null
        // entries are skipped rather than written as empty elements.
        foreach (BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF item in this.m_EXCLUSIVE_AREA_NESTING_ORDER_REF)
        {
          if ((item != null))
          {
            item.ToXml(sbXml, "EXCLUSIVE-AREA-NESTING-ORDER-REF", "BSW-CALLED-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF");
          }
        }
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    
    /// <summary>
    /// Creates a scanner over sXml that expects the root name EXCLUSIVE-AREA-NESTING-ORDER-REFS and
    /// returns what ays builds. The end-tag flag is discarded, and the using block disposes the
    /// scanner even when parsing throws.
    /// </summary>
    public static BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "EXCLUSIVE-AREA-NESTING-ORDER-REFS", false))
      {
        bool bScanEndTag;
        return ays(scanner, out bScanEndTag);
      }
    }

    /// <summary>
    /// Turns the scanner position plus an offset into a byte pointer, doubling the sum because each
    /// unit is two bytes. At position 10 with offset 3 it points 26 bytes past
    /// __nc02178d24f5ed778c06f45b1.
    /// </summary>
    private static unsafe byte* At(__n6045912dfca806d1449910ff s, uint offset)
    {
      return ((byte*)(s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
    }

    internal static unsafe BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS ays(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
    {
      BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS result = new BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS();
      bScanEndTag = true;
      // If unit 62 ('>') closes the start tag, the code steps past it and goes on to parse
      // children. Otherwise the result of __nb20b79d72fb45f4d02c9b038 decides whether a body
      // follows.
      if ((*(ushort*)At(s, 0u) == 62))
      {
        s.__nfbf985a0b409cfd823ca7453++;
      }
      else
      {
        bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
      }
      if (bScanEndTag)
      {
        s.__n422bc3492ff34cb974613531 = (s.__n422bc3492ff34cb974613531 + 1);
        // Records the child name at the new counter value. The decrement after the loop restores
        // the earlier value, so the counter is left as it was found.
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EXCLUSIVE-AREA-NESTING-ORDER-REF";
        for (; true; )
        {
          s.__n5e747b5623309ecb8547ce49();
          s.__n25847212264bcb4a2fbc2383(34);
          // A child starts only when all of these hold: unit 0 is 60 ('<'), unit 1 is 69, the
          // eight 64-bit reads over units 1 to 32 match their constants, and
          // __nc8d19c0233e2ff22d8e08c18(33u) returns true. Each difference is zero only for an
          // equal word, so OR-ing them gives zero only when all eight match. Any failure ends the
          // loop.
          if (((*(ushort*)At(s, 0u) != 60) 
                  || (*(ushort*)At(s, 1u) != 69) 
                  || (((*(long*)At(s, 1u) - 21392385998585925L) 
                  | (*(long*)At(s, 5u) - 24207161535168597L) 
                  | (*(long*)At(s, 9u) - 23081227266097221L) 
                  | (*(long*)At(s, 13u) - 21955241461219397L) 
                  | (*(long*)At(s, 17u) - 20548034082570309L) 
                  | (*(long*)At(s, 21u) - 22236716438323278L) 
                  | (*(long*)At(s, 25u) - 23081244447473746L) 
                  | (*(long*)At(s, 29u) - 19703544727863341L)) 
                  != 0L) 
                  || (s.__nc8d19c0233e2ff22d8e08c18(33u) == false)))
          {
            break;
          }
          // Skips the 33 units just matched, so the child parser starts right after them.
          s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 33u);
          // The list is created only when a first child is found, so an element with no children
          // leaves it null.
          if ((result.m_EXCLUSIVE_AREA_NESTING_ORDER_REF == null))
          {
            result.m_EXCLUSIVE_AREA_NESTING_ORDER_REF = new System.Collections.Generic.List<BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF>();
          }
          bool bItemScanEndTag;
          result.m_EXCLUSIVE_AREA_NESTING_ORDER_REF.Add(BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF.ayq(s, out bItemScanEndTag));
          // The child's own flag says whether it had a body. Only then is a separate closing tag
          // expected here.
          if (bItemScanEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(35);
            // Checks 34 units: one 32-bit read covers units 0 and 1, and eight 64-bit reads cover
            // units 2 to 33. A mismatch goes to __ne0e72642323c3b9944a1ee93 with the child name,
            // after which the position advances 34 units.
            if (((((long)(ulong)(*(uint*)At(s, 0u) - 3080252u)) 
                  | (*(long*)At(s, 2u) - 21392385998585925L) 
                  | (*(long*)At(s, 6u) - 24207161535168597L) 
                  | (*(long*)At(s, 10u) - 23081227266097221L) 
                  | (*(long*)At(s, 14u) - 21955241461219397L) 
                  | (*(long*)At(s, 18u) - 20548034082570309L) 
                  | (*(long*)At(s, 22u) - 22236716438323278L) 
                  | (*(long*)At(s, 26u) - 23081244447473746L) 
                  | (*(long*)At(s, 30u) - 19703544727863341L)) 
                  != 0L))
            {
              s.__ne0e72642323c3b9944a1ee93("EXCLUSIVE-AREA-NESTING-ORDER-REF");
            }
            s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 34u);
            // Unit 62 right after the closing name is stepped over. Anything else goes to
            // __nf4a8642634f5dd9ed1159f35.
            if ((*(ushort*)At(s, 0u) == 62))
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // Shrinks the list's capacity to its count once all children are read.
        if ((result.m_EXCLUSIVE_AREA_NESTING_ORDER_REF != null))
        {
          result.m_EXCLUSIVE_AREA_NESTING_ORDER_REF.TrimExcess();
        }
        s.__n422bc3492ff34cb974613531 = (s.__n422bc3492ff34cb974613531 - 1);
        s.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        // With no body, the result keeps a null list and the counter is never touched.
        s.__n5e747b5623309ecb8547ce49();
      }
      return result;
    }
  }
}
