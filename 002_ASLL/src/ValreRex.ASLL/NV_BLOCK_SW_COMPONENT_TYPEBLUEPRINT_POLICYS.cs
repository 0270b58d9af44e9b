/*
 * Reads and writes a container element whose children form an ordered, mixed list of three
 * blueprint policy kinds, held in one list of the shared ARObjectBase type. Writing walks the list
 * and lets each item of one of the three kinds emit itself under its fixed tag. Reading moves a
 * raw character scanner forward, tries the three child kinds in a fixed order on each pass and
 * appends whichever matches. The public ToXml and FromXml check their input and delegate to the
 * internal WriteXml and ReadXml, which parent elements call directly on a shared writer or
 * scanner.
 */
using XmlChunkScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using System.Xml;


using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
    {

       /// <summary>
       /// Holds the children in document order. It stays null, not empty, when nothing was read or
       /// assigned, so code reading Choice must handle null.
       /// </summary>
       protected List<ARObjectBase> m_Choice = default( List<ARObjectBase>);
       public List<ARObjectBase> Choice 
       {
           get {return m_Choice;} 
           set {m_Choice = value;} 
       }
  
       
       /// <summary>
       /// Serializes the <see cref="NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS"/> into a document
       /// </summary>
       public void ToXml(XmlStreamWriter sbXml, string  sTag) {
         // Only the writer is checked here; sTag is first used in WriteXml, where its Length is
         // read.
         if (sbXml == null) throw new System.ArgumentNullException("sbXml");
         this.WriteXml(sbXml, sTag);
         // The line break after the element is added only on this public path, so a parent that
         // calls WriteXml directly does not get it from this method.
         sbXml.Write('\r', '\n');
       }
    
       internal void WriteXml(XmlStreamWriter sbXml, string  sTag) {
         // The size passed to Rd is the tag length plus 5, taken before the opening tag is
         // written; for "BLUEPRINT-POLICYS" (17 characters) it is 22.
         int nSize = 5 + sTag.Length;
         sbXml.Rd((UInt32)nSize);
         sbXml.Write('<');
         sbXml.Write(sTag);
         sbXml.Write('>', '\r', '\n');
         // A null list still writes the opening and end tags, with no children between them.
         if (this.m_Choice != null) {
           // Each item is tested against all three kinds in turn. An item that is none of them, or
           // a null entry, writes nothing, and items come out in list order whatever their kind.
           foreach (ARObjectBase item in this.m_Choice) {
             BLUEPRINT_POLICY_LIST policyList = item as BLUEPRINT_POLICY_LIST;
             if (policyList != null) {
               policyList.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
             }
             BLUEPRINT_POLICY_NOT_MODIFIABLE policyNotModifiable = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
             if (policyNotModifiable != null) {
               policyNotModifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
             }
             BLUEPRINT_POLICY_SINGLE policySingle = item as BLUEPRINT_POLICY_SINGLE;
             if (policySingle != null) {
               policySingle.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
             }
         }}
         sbXml.WriteEndTag(sTag);
       }
	     
      /// <summary>
      /// Deserializes a <see cref="NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS"/> from a document
      /// </summary>
      
      public static NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
      {
         if (sXml == null) throw new System.ArgumentNullException("sXml");
         // The scanner is built over the whole string with the root element name, and the using
         // block disposes it once ReadXml returns; the end-tag flag is not needed at top level and
         // is dropped.
         using (XmlChunkScanner xmlChunkScanner = new XmlChunkScanner(sXml, "BLUEPRINT-POLICYS", false))
         { 
             bool bScanEndTag;
             return NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.ReadXml(xmlChunkScanner, out bScanEndTag);
         }
      }
    
      
      /// <summary>
      /// Expects the cursor just after this element's name in its opening tag. Returns a new object
      /// whose Choice is null when no recognized child follows. Through bScanEndTag it tells the
      /// caller whether it must still verify this element's closing tag, the same contract this
      /// method follows for its own children.
      /// </summary>
      internal static unsafe NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS ReadXml(XmlChunkScanner s, out bool bScanEndTag) {
        NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS result = new NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS();
        bScanEndTag = true;
        // The buffer holds 2-byte characters, so the index times 2 gives the byte offset. If the
        // opening tag does not end right here, AttributeScan handles the rest and its result
        // decides whether any child content is read; otherwise the cursor just steps past that one
        // character.
        if (*(ushort*)((byte*)s.m_pBuffer + s.m_Index * 2UL) != (ushort)'>') {
          bScanEndTag = s.AttributeScan();
        }
        else {
          s.m_Index++;
        }
        if (bScanEndTag) {
          // Each pass reads at most one child. The loop ends at the first position where none of
          // the three kinds matches, and the cursor is left there.
          while (true) {
            s.ChunkScan();
            // Reset on each pass so that the later alternatives run only when the earlier ones did
            // not match.
            ARObjectBase choice = null;
            // The candidate's name is pushed onto the scanner's element stack before it is tested
            // and popped afterwards, matched or not, so the stack depth returns to where it
            // started after each alternative.
            s.m_ElementStackIndex++;
            s.ElementStack[s.m_ElementStackIndex] = "BLUEPRINT-POLICY-LIST";
            s.Rd(23U);
            // The tag is matched without building strings: characters are read straight from the
            // buffer as 16- and 64-bit words, each is compared with a constant by subtraction, and
            // the differences are OR-ed so the total is zero only when every word matches.
            // ElementMatch then checks the position after the name; Rd is first given the 23
            // characters this test examines.
            if (*(ushort*)((byte*)s.m_pBuffer + s.m_Index * 2UL) == (ushort)60 && *(ushort*)((byte*)s.m_pBuffer + (s.m_Index + 18U) * 2UL) == (ushort)76 && (*(long*)((byte*)s.m_pBuffer + (s.m_Index + 1U) * 2UL) - 19422138470236226L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 5U) * 2UL) - 21955361721417808L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 9U) * 2UL) - 22236866760474708L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 13U) * 2UL) - 25051560694841420L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 17U) * 2UL) - 23362736604577837L | *(ushort*)((byte*)s.m_pBuffer + (s.m_Index + 21U) * 2UL) - 84) == 0L && s.ElementMatch(22U))
            {
                // On a match the cursor moves past the 22 characters just compared, to where the
                // child's own ReadXml expects to start.
                s.m_Index += 22U;
                if (choice != null)
                {
                    throw new XmlScanException(Error.RedefinedElement, "BLUEPRINT-POLICY-LIST", s.ErrorRemark);
                }
                bool bChildEndTag;
                choice = BLUEPRINT_POLICY_LIST.ReadXml(s, out bChildEndTag);
                // When the child reports content, its closing tag is checked here with the same
                // constants at offsets one character later, the first two characters compared as
                // one 32-bit word; a mismatch goes to ElementError with the expected name.
                if (bChildEndTag)
                {
                    s.Rd(24U);
                    if (((long)(*(int*)((byte*)s.m_pBuffer + s.m_Index * 2UL) - 3080252) | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 2U) * 2UL) - 19422138470236226L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 6U) * 2UL) - 21955361721417808L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 10U) * 2UL) - 22236866760474708L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 14U) * 2UL) - 25051560694841420L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 18U) * 2UL) - 23362736604577837L | *(ushort*)((byte*)s.m_pBuffer + (s.m_Index + 22U) * 2UL) - 84) != 0L)
                    {
                        s.ElementError("BLUEPRINT-POLICY-LIST");
                    }
                    // After skipping the 23 characters compared above, a single expected character
                    // is consumed directly; anything else is left to FindClosingBracket.
                    s.m_Index += 23U;
                    if (*(ushort*)((byte*)s.m_pBuffer + s.m_Index * 2UL) == (ushort)62)
                    {
                        s.m_Index++;
                    }
                    else 
                    {
                        s.FindClosingBracket();
                    }
                }
            }
            s.m_ElementStackIndex--;
            if (choice == null)
            {
                s.m_ElementStackIndex++;
                s.ElementStack[s.m_ElementStackIndex] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                s.Rd(33U);
                // Same scheme as the first alternative with a longer name: 33 characters are
                // examined and 32 are skipped on a match.
                if (*(ushort*)((byte*)s.m_pBuffer + s.m_Index * 2UL) == (ushort)60 && *(ushort*)((byte*)s.m_pBuffer + (s.m_Index + 18U) * 2UL) == (ushort)78 && (*(long*)((byte*)s.m_pBuffer + (s.m_Index + 1U) * 2UL) - 19422138470236226L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 5U) * 2UL) - 21955361721417808L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 9U) * 2UL) - 22236866760474708L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 13U) * 2UL) - 25051560694841420L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 17U) * 2UL) - 23644237351223341L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 21U) * 2UL) - 19140637723787309L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 25U) * 2UL) - 18296187023392841L | *(int*)((byte*)s.m_pBuffer + (s.m_Index + 29U) * 2UL) - 4980802 | *(ushort*)((byte*)s.m_pBuffer + (s.m_Index + 31U) * 2UL) - 69) == 0L && s.ElementMatch(32U))
                {
                    s.m_Index += 32U;
                    if (choice != null)
                    {
                        throw new XmlScanException(Error.RedefinedElement, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.ErrorRemark);
                    }
                    bool bChildEndTag;
                    choice = BLUEPRINT_POLICY_NOT_MODIFIABLE.ReadXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Rd(34U);
                        if (((long)(*(int*)((byte*)s.m_pBuffer + s.m_Index * 2UL) - 3080252) | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 2U) * 2UL) - 19422138470236226L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 6U) * 2UL) - 21955361721417808L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 10U) * 2UL) - 22236866760474708L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 14U) * 2UL) - 25051560694841420L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 18U) * 2UL) - 23644237351223341L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 22U) * 2UL) - 19140637723787309L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 26U) * 2UL) - 18296187023392841L | *(int*)((byte*)s.m_pBuffer + (s.m_Index + 30U) * 2UL) - 4980802 | *(ushort*)((byte*)s.m_pBuffer + (s.m_Index + 32U) * 2UL) - 69) != 0L)
                        {
                            s.ElementError("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        }
                        s.m_Index += 33U;
                        if (*(ushort*)((byte*)s.m_pBuffer + s.m_Index * 2UL) == (ushort)62)
                        {
                            s.m_Index++;
                        }
                        else 
                        {
                            s.FindClosingBracket();
                        }
                    }
                }
                s.m_ElementStackIndex--;
            }
            if (choice == null)
            {
                s.m_ElementStackIndex++;
                s.ElementStack[s.m_ElementStackIndex] = "BLUEPRINT-POLICY-SINGLE";
                s.Rd(25U);
                // Same scheme again: 25 characters are examined and 24 are skipped on a match.
                if (*(ushort*)((byte*)s.m_pBuffer + s.m_Index * 2UL) == (ushort)60 && *(ushort*)((byte*)s.m_pBuffer + (s.m_Index + 18U) * 2UL) == (ushort)83 && (*(long*)((byte*)s.m_pBuffer + (s.m_Index + 1U) * 2UL) - 19422138470236226L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 5U) * 2UL) - 21955361721417808L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 9U) * 2UL) - 22236866760474708L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 13U) * 2UL) - 25051560694841420L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 17U) * 2UL) - 21955361721483309L | *(int*)((byte*)s.m_pBuffer + (s.m_Index + 21U) * 2UL) - 4980807 | *(ushort*)((byte*)s.m_pBuffer + (s.m_Index + 23U) * 2UL) - 69) == 0L && s.ElementMatch(24U))
                {
                    s.m_Index += 24U;
                    if (choice != null)
                    {
                        throw new XmlScanException(Error.RedefinedElement, "BLUEPRINT-POLICY-SINGLE", s.ErrorRemark);
                    }
                    bool bChildEndTag;
                    choice = BLUEPRINT_POLICY_SINGLE.ReadXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Rd(26U);
                        if (((long)(*(int*)((byte*)s.m_pBuffer + s.m_Index * 2UL) - 3080252) | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 2U) * 2UL) - 19422138470236226L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 6U) * 2UL) - 21955361721417808L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 10U) * 2UL) - 22236866760474708L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 14U) * 2UL) - 25051560694841420L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 18U) * 2UL) - 21955361721483309L | *(int*)((byte*)s.m_pBuffer + (s.m_Index + 22U) * 2UL) - 4980807 | *(ushort*)((byte*)s.m_pBuffer + (s.m_Index + 24U) * 2UL) - 69) != 0L)
                        {
                            s.ElementError("BLUEPRINT-POLICY-SINGLE");
                        }
                        s.m_Index += 25U;
                        if (*(ushort*)((byte*)s.m_pBuffer + s.m_Index * 2UL) == (ushort)62)
                        {
                            s.m_Index++;
                        }
                        else 
                        {
                            s.FindClosingBracket();
                        }
                    }
                }
                s.m_ElementStackIndex--;
            }
            // No alternative matched at this position, which ends the child list.
            if (choice == null) {
              break;
            }
            // The list is created only on the first match, so an element with no recognized
            // children leaves Choice null.
            if (result.m_Choice == null) {
              result.m_Choice = new List<ARObjectBase>();
            }
            result.m_Choice.Add(choice);
          }
          if (result.m_Choice != null) {
            // Drops spare capacity left by list growth during reading.
            result.m_Choice.TrimExcess();
          }
          // Both branches end with ChunkScan, so the scanner advances the same way whether or not
          // child content was read.
          s.ChunkScan();
        }
        else {
          s.ChunkScan();
        }
        return result;
    }

    }
}
