/*
 * Writes and reads a container whose body is a list of reference elements, each held as an
 * ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF. On reading, this code consumes the container's open
 * tag and each child's start-tag name. It then hands the scanner to the child's FromXmlInternal
 * for attributes and text, and afterwards checks the child's closing tag itself, because the child
 * leaves it in place. The scanner's depth and tag stack are raised before the child loop and
 * lowered after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_PERMISSIONACL_OBJECT_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ACL_PERMISSIONACL_OBJECT_REFS
{
   protected List< ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF > m_ACL_OBJECT_REF; 

   public List< ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF > ACL_OBJECT_REF { get { return m_ACL_OBJECT_REF; } set { m_ACL_OBJECT_REF = value; } }

   public void ToXml(XmlStreamWriter sbXml, string sTag)
   {
      System.Diagnostics.Debug.Assert(sbXml != null, "ArgumentNull.sbXml");
      System.Diagnostics.Debug.Assert(sTag != null, "ArgumentNull.sTag");
      ToXmlInternal(sbXml, sTag);
      sbXml.WriteChar("\r\n");
   }

   internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
   {
      unsafe
      {
      // Reserves "<", the tag and ">\r\n" plus one; a 15-character tag gives 20.
      int nLen = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)nLen);
      sbXml.WriteChar("<");
      sbXml.WriteChar(sTag);
      sbXml.WriteChar(">\r\n");
      if (null != m_ACL_OBJECT_REF)
      {
         foreach (ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF item in m_ACL_OBJECT_REF)
         {
            // The expected type name passed here equals the child's own type name, so the child
            // writes no xsi:type attribute. Null entries are skipped.
            if (null != item) item.ToXml(sbXml, "ACL-OBJECT-REF", "ACL-PERMISSIONACL-OBJECT-REFSACL-OBJECT-REF");
         }
      }
      sbXml.WriteEndTag(sTag);
      }
   }

   ///<summary>
   ///Receives an Xml encoded ACL_PERMISSIONACL_OBJECT_REFS object and constructs its internal 
   ///representation.
   ///</summary>
   ///<param name="sXml">
   ///The Xml encoding for an ACL_PERMISSIONACL_OBJECT_REFS object.
   ///</param>
   ///<exception cref="ValreRex.Xml.Helper.XmlScanException">If the Xml is invalid.</exception>
   public static ACL_PERMISSIONACL_OBJECT_REFS  FromXml(string sXml)
   {
      System.Diagnostics.Debug.Assert(sXml != null, "ArgumentNull.sXml");
      // The scanner exists only for this call and is disposed once FromXmlInternal returns; the
      // end-tag flag is discarded.
      using (XmlScanner s = new XmlScanner(sXml, "ACL-OBJECT-REFS", false))
      {
         bool bScanEndTagDummy; 
         return FromXmlInternal(s, out bScanEndTagDummy);
      }
   }

   internal unsafe static ACL_PERMISSIONACL_OBJECT_REFS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
   {
      var oInstance = new ACL_PERMISSIONACL_OBJECT_REFS();
      bScanEndTag = true;
      // Without a body the list stays null, which ToXmlInternal treats as having no children.
      if (*(s.k_pText + s.m_nPos) == '>') s.m_nPos += 1;
      else bScanEndTag = s.ScanEndTagDefault(); 
      if (bScanEndTag)
      {
         s.m_nDepth += 1;
         s.m_pszsPushedScannedTags[s.m_nDepth] = "ACL-OBJECT-REF";
         for (;;)
         {
            s.ScanWhitespace();
            // 16 characters cover the 32-bit read at offset 13 and the name-end test at offset 15.
            s.EnsureCapacity(16); 
            // The loop stops at the first element that is not this child, without consuming it and
            // without raising an error.
            if (*(s.k_pText + s.m_nPos) != '<' || *(s.k_pText + s.m_nPos + 1) != 'A' || 
                 ((*(long*)(s.k_pText + s.m_nPos + 1) ^ 0x002D004C00430041L) |
                  (*(long*)(s.k_pText + s.m_nPos + 5) ^ 0x0045004A0042004FL) |
                  (*(long*)(s.k_pText + s.m_nPos + 9) ^ 0x0052002D00540043L) |
                  (long)(*(uint*)(s.k_pText + s.m_nPos + 13) ^ 0x00460045u)) != 0 || !s.IsTagNameEnd(15u))
              break;
            // Moves past '<' and the matched name, so the child reader starts at its attributes.
            s.m_nPos += 15;
            if (null == oInstance.m_ACL_OBJECT_REF) oInstance.m_ACL_OBJECT_REF = new List< ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF >();
            bool bDummyScanEndTag1;
            oInstance.m_ACL_OBJECT_REF.Add(ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF.FromXmlInternal(s, out bDummyScanEndTag1));
            // The flag is true when the child had a body, so its closing tag must follow. 17
            // characters cover the 16 compared and the '>' after them.
            if (bDummyScanEndTag1)
            {
               s.EnsureCapacity(17);
               if (((long)(*(uint*)(s.k_pText + s.m_nPos) ^ 0x002F003Cu) | 
                     (*(long*)(s.k_pText + s.m_nPos + 2) ^ 0x002D004C00430041L) |
                     (*(long*)(s.k_pText + s.m_nPos + 6) ^ 0x0045004A0042004FL) | 
                     (*(long*)(s.k_pText + s.m_nPos + 10) ^ 0x0052002D00540043L) |
                     (long)(*(uint*)(s.k_pText + s.m_nPos + 14) ^ 0x00460045u)) != 0)
                 s.ScanEndElementError("ACL-OBJECT-REF");
               s.m_nPos += 16;
               if (*(s.k_pText + s.m_nPos) == '>') s.m_nPos += 1;
               else s.ScanEndTagError();
            }
         }
         // Capacity is trimmed to the item count once the list is complete.
         if (null != oInstance.m_ACL_OBJECT_REF) oInstance.m_ACL_OBJECT_REF.TrimExcess();
         s.m_nDepth -= 1;
         s.ScanWhitespace();
      }
      else s.ScanWhitespace();
      return oInstance;
   }
}
}
