/*
 * Reads and writes a container element that holds a list of SHORT_NAME_FRAGMENT children, all
 * under one fixed child tag. Both public entry points first call VToolbox.INSTANCE.require(), then
 * hand off to the internal WriteXml and ReadXml, which parents call with a shared writer or
 * scanner. Reading takes consecutive matching child elements from the scanner and stops at the
 * first position that is not one.
 */
using XmlChunkScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Xml;


using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;
// using data = ValreRex.Xml.Helper.data;
namespace ValreRex.ASLL
{
    public partial class NV_BLOCK_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {

       /// <summary>
       /// Stays null rather than empty when no fragment was read or assigned.
       /// </summary>
       protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = default( List<SHORT_NAME_FRAGMENT>);
       public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT 
       {
           get {return m_SHORT_NAME_FRAGMENT;} 
           set {m_SHORT_NAME_FRAGMENT = value;} 
       }
  
       
       /// <summary>
       /// Serializes the <see cref="NV_BLOCK_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS"/> into a document
       /// </summary>
       public void ToXml(XmlStreamWriter sbXml, string  sTag) {
         // Called before any output is written.
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         this.WriteXml(sbXml, sTag);
         sbXml.Write('\r', '\n');
       }
    
       internal void WriteXml(XmlStreamWriter sbXml, string  sTag) {
         int nSize = 5 + sTag.Length;
         sbXml.Rd((UInt32)nSize);
         sbXml.Write('<');
         sbXml.Write(sTag);
         sbXml.Write('>', '\r', '\n');
         if (this.m_SHORT_NAME_FRAGMENT != null) {
           foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT) {
             // Null entries are skipped, so fewer elements than list entries can be written; the
             // order is kept.
             if (item != null) {
               item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
             }
         }}
         sbXml.WriteEndTag(sTag);
       }
	     
      /// <summary>
      /// Deserializes a <see cref="NV_BLOCK_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS"/> from a document
      /// </summary>
      
      public static NV_BLOCK_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
      {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();
         // The scanner is built with the root element name and disposed when ReadXml returns; the
         // end-tag flag is dropped at top level.
         using (XmlChunkScanner xmlChunkScanner = new XmlChunkScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
         { 
             bool bScanEndTag;
             return NV_BLOCK_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.ReadXml(xmlChunkScanner, out bScanEndTag);
         }
      }
    
      
      /// <summary>
      /// Follows the same contract as the policy container's ReadXml: the cursor starts just after
      /// this element's name, and bScanEndTag tells the caller whether it must check this element's
      /// closing tag.
      /// </summary>
      internal static unsafe NV_BLOCK_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS ReadXml(XmlChunkScanner s, out bool bScanEndTag) {
         NV_BLOCK_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS result = new NV_BLOCK_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS();
        bScanEndTag = true;
        if (*(ushort*)((byte*)s.m_pBuffer + s.m_Index * 2UL) != (ushort)'>') {
          bScanEndTag = s.AttributeScan();
        }
        else {
          s.m_Index++;
        }
        if (bScanEndTag) {
          // Only one child name is possible, so it is pushed once for the whole loop and popped
          // after it, not once per attempt.
          s.m_ElementStackIndex++;
          s.ElementStack[s.m_ElementStackIndex] = "SHORT-NAME-FRAGMENT";
          while (true) {
            s.ChunkScan();
            s.Rd(21U);
            // The opening-tag test is inverted: any differing word or a failed ElementMatch ends
            // the loop, so fragments must follow one another and anything else ends the list. 21
            // characters are examined and 20 are skipped on a match.
            if (*(ushort*)((byte*)s.m_pBuffer + s.m_Index * 2UL) != (ushort)60 || *(ushort*)((byte*)s.m_pBuffer + (s.m_Index + 1U) * 2UL) != (ushort)83 || (*(long*)((byte*)s.m_pBuffer + (s.m_Index + 1U) * 2UL) - 23081287397408851L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 5U) * 2UL) - 18296208496590932L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 9U) * 2UL) - 19703441647796301L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 13U) * 2UL) - 21673878153658450L | *(int*)((byte*)s.m_pBuffer + (s.m_Index + 17U) * 2UL) - 5111877 | *(ushort*)((byte*)s.m_pBuffer + (s.m_Index + 19U) * 2UL) - 84) != 0L || !s.ElementMatch(20U)) {
              break;
            }
            s.m_Index += 20U;
            // The list is created on the first fragment only, so an element without fragments
            // leaves the property null.
            if (result.m_SHORT_NAME_FRAGMENT == null) {
              result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            }
            bool bItemEndTag;
            SHORT_NAME_FRAGMENT item = ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bItemEndTag);
            // The item is added as soon as it is read, before its closing tag is checked.
            result.m_SHORT_NAME_FRAGMENT.Add(item);
            if (bItemEndTag) {
              // When the fragment had content, its closing tag is checked with the same constants
              // shifted by one character, 22 characters examined and 21 skipped; then one expected
              // character is consumed, or FindClosingBracket takes over.
              s.Rd(22U);
              if (((long)(*(int*)((byte*)s.m_pBuffer + s.m_Index * 2UL) - 3080252) | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 2U) * 2UL) - 23081287397408851L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 6U) * 2UL) - 18296208496590932L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 10U) * 2UL) - 19703441647796301L | *(long*)((byte*)s.m_pBuffer + (s.m_Index + 14U) * 2UL) - 21673878153658450L | *(int*)((byte*)s.m_pBuffer + (s.m_Index + 18U) * 2UL) - 5111877 | *(ushort*)((byte*)s.m_pBuffer + (s.m_Index + 20U) * 2UL) - 84) != 0L) {
                  s.ElementError("SHORT-NAME-FRAGMENT");
              }
              s.m_Index += 21U;
              if (*(ushort*)((byte*)s.m_pBuffer + s.m_Index * 2UL) == (ushort)62) {
                s.m_Index++;
              }
              else {
                s.FindClosingBracket();
              }
            }
          }
          if (result.m_SHORT_NAME_FRAGMENT != null) {
            result.m_SHORT_NAME_FRAGMENT.TrimExcess();
          }
          s.m_ElementStackIndex--;
          s.ChunkScan();
        }
        else {
          s.ChunkScan();
        }
        return result;
    }

    }
}
