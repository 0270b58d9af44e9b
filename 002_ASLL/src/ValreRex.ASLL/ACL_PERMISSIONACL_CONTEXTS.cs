/*
 * Writes and reads a container element whose body is a sequence of child elements, each held as an
 * NMTOKEN_STRING in the ACL_CONTEXT list. Writing emits the open tag, then each non-null item
 * through its own ToXml, then the end tag. Reading moves a shared XmlScanner past the open tag and
 * matches each child start tag here. NMTOKEN_STRING.FromXmlInternal consumes the child's
 * attributes and content, and this code then checks the child's closing tag. With no children the
 * list stays null, and the writer treats null as empty.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_PERMISSIONACL_CONTEXTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ACL_PERMISSIONACL_CONTEXTS
{
   protected List< NMTOKEN_STRING > m_ACL_CONTEXT; 

   public List< NMTOKEN_STRING > ACL_CONTEXT { get { return m_ACL_CONTEXT; } set { m_ACL_CONTEXT = value; } }

   public void ToXml(XmlStreamWriter sbXml, string sTag)
   {
      System.Diagnostics.Debug.Assert(sbXml != null, "ArgumentNull.sbXml");
      System.Diagnostics.Debug.Assert(sTag != null, "ArgumentNull.sTag");
      ToXmlInternal(sbXml, sTag);
      // Only this public entry adds the trailing line break; ToXmlInternal writes none. Because
      // each child is written through its own ToXml, every child ends on its own line.
      sbXml.WriteChar("\r\n");
   }

   internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
   {
      unsafe
      {
      // Reserves "<", the tag and ">\r\n" plus one; a 12-character tag gives 17.
      int nLen = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)nLen);
      sbXml.WriteChar("<");
      sbXml.WriteChar(sTag);
      sbXml.WriteChar(">\r\n");
      if (null != m_ACL_CONTEXT)
      {
         foreach (NMTOKEN_STRING item in m_ACL_CONTEXT)
         {
            // Null entries are skipped, so they do not survive a round trip.
            if (null != item) item.ToXml(sbXml, "ACL-CONTEXT", "NMTOKEN-STRING");
         }
      }
      sbXml.WriteEndTag(sTag);
      }
   }

   ///<summary>
   ///Receives an Xml encoded ACL_PERMISSIONACL_CONTEXTS object and constructs its internal 
   ///representation.
   ///</summary>
   ///<param name="sXml">
   ///The Xml encoding for an ACL_PERMISSIONACL_CONTEXTS object.
   ///</param>
   ///<exception cref="ValreRex.Xml.Helper.XmlScanException">If the Xml is invalid.</exception>
   public static ACL_PERMISSIONACL_CONTEXTS  FromXml(string sXml)
   {
      System.Diagnostics.Debug.Assert(sXml != null, "ArgumentNull.sXml");
      using (XmlScanner s = new XmlScanner(sXml, "ACL-CONTEXTS", false))
      {
         bool bScanEndTagDummy; 
         return FromXmlInternal(s, out bScanEndTagDummy);
      }
   }

   internal unsafe static ACL_PERMISSIONACL_CONTEXTS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
   {
      var oInstance = new ACL_PERMISSIONACL_CONTEXTS();
      bScanEndTag = true;
      // A '>' means a body follows; otherwise the result of ScanEndTagDefault decides, and when it
      // is false no children are read.
      if (*(s.k_pText + s.m_nPos) == '>') s.m_nPos += 1;
      else bScanEndTag = s.ScanEndTagDefault(); 
      if (bScanEndTag)
      {
         // The expected child name goes onto the scanner's tag stack for the loop and is popped
         // afterwards, keeping m_nDepth balanced.
         s.m_nDepth += 1;
         s.m_pszsPushedScannedTags[s.m_nDepth] = "ACL-CONTEXT";
         for (;;)
         {
            s.ScanWhitespace();
            // 13 characters cover the widest read below: the ushort at offset 11 plus the
            // IsTagNameEnd test at offset 12.
            s.EnsureCapacity(13); 
            // Each long read XORs four UTF-16 characters with a packed constant, and ORing the
            // results is zero only when every character matches. A mismatch ends the child list
            // instead of raising an error.
            if (*(s.k_pText + s.m_nPos) != '<' || *(s.k_pText + s.m_nPos + 1) != 'A' || 
                 ((*(long*)(s.k_pText + s.m_nPos + 1) ^ 0x002D004C00430041L) |
                  (*(long*)(s.k_pText + s.m_nPos + 5) ^ 0x0054004E004F0043L) |
                  (long)(*(uint*)(s.k_pText + s.m_nPos + 9) ^ 0x00580045u) |
                  (long)(*(ushort*)(s.k_pText + s.m_nPos + 11) ^ 0x0054)) != 0 || !s.IsTagNameEnd(12u))
              break;
            s.m_nPos += 12;
            if (null == oInstance.m_ACL_CONTEXT) oInstance.m_ACL_CONTEXT = new List< NMTOKEN_STRING >();
            bool bDummyScanEndTag1;
            oInstance.m_ACL_CONTEXT.Add(NMTOKEN_STRING.FromXmlInternal(s, out bDummyScanEndTag1));
            // When the child reports a body it leaves its closing tag unconsumed, so the tag is
            // verified here. 14 characters cover the 13 compared and the '>' that follows them.
            if (bDummyScanEndTag1)
            {
               s.EnsureCapacity(14);
               if (((long)(*(uint*)(s.k_pText + s.m_nPos) ^ 0x002F003Cu) | 
                     (*(long*)(s.k_pText + s.m_nPos + 2) ^ 0x002D004C00430041L) |
                     (*(long*)(s.k_pText + s.m_nPos + 6) ^ 0x0054004E004F0043L) | 
                     (long)(*(uint*)(s.k_pText + s.m_nPos + 10) ^ 0x00580045u) |
                     (long)(*(ushort*)(s.k_pText + s.m_nPos + 12) ^ 0x0054)) != 0)
                 s.ScanEndElementError("ACL-CONTEXT");
               s.m_nPos += 13;
               if (*(s.k_pText + s.m_nPos) == '>') s.m_nPos += 1;
               else s.ScanEndTagError();
            }
         }
         if (null != oInstance.m_ACL_CONTEXT) oInstance.m_ACL_CONTEXT.TrimExcess();
         s.m_nDepth -= 1;
         s.ScanWhitespace();
      }
      else s.ScanWhitespace();
      return oInstance;
   }
}
}
