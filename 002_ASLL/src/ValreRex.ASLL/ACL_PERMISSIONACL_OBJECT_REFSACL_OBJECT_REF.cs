/*
 * Writes and reads one reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and a text value. The writer sizes the buffer from
 * the attributes that are present, then emits them in a fixed order, followed by the text and the
 * end tag. The reader accepts attributes in any order and matches each name with packed character
 * compares. It rejects repeated names and a missing DEST, then reads the text, leaving the closing
 * tag for the caller to check when bScanEndTag is true.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public class ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF : ARRefBase
{
   protected ACL_OBJECT_SET__SUBTYPES_ENUM m_DEST;
   protected System.String m_Value;

   public ACL_OBJECT_SET__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
   public System.String Value { get { return m_Value; } set { m_Value = value; } }

   public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
   {
      System.Diagnostics.Debug.Assert(sbXml != null, "ArgumentNull.sbXml");
      System.Diagnostics.Debug.Assert(sTag != null, "ArgumentNull.sTag");
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.WriteChar("\r\n");
   }

   internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
   {
      unsafe
      {
      // Each present attribute value adds eight times its length to the reservation; an S of 3
      // characters adds 24. An absent one adds only its fixed term.
      int nLen = 5 + sTag.Length + 8 + 14 + 5 + (null != m_S ? m_S.Length * 8 : 0)
                                                + 5 + (null != m_T ? m_T.Length * 8 : 0)
                                                + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0)
                                                + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                                                + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0)
                                                + 43 + 12;
      sbXml.EnsureCapacity((uint)nLen);
      sbXml.WriteChar("<");
      sbXml.WriteChar(sTag);
      // xsi:type is written only when the caller's expected type name differs from this class's
      // own type name.
      if (sType != "ACL-PERMISSIONACL-OBJECT-REFSACL-OBJECT-REF") sbXml.WriteChar(" xsi:type=\"ACL-PERMISSIONACL-OBJECT-REFSACL-OBJECT-REF\"");
      sbXml.WriteChar(" DEST=\"");
      // The token is looked up only when the numeric DEST value is below 1; any other value leaves
      // the quoted DEST value empty.
      if ((int)m_DEST < 1) sbXml.WriteToken(EnumTokens.ACL_OBJECT_SET__SUBTYPES_ENUM_Tokens[(int)m_DEST]);
      sbXml.WriteChar('"');
      if (null != m_S) 
      {
         sbXml.WriteChar(" S=\"");
         sbXml.WriteChars(m_S);
         sbXml.WriteChar('"');
      }
      if (null != m_T) 
      {
         sbXml.WriteChar(" T=\"");
         sbXml.WriteChars(m_T);
         sbXml.WriteChar('"');
      }
      if (null != m_BASE) 
      {
         sbXml.WriteChar(" BASE=\"");
         sbXml.WriteChars(m_BASE);
         sbXml.WriteChar('"');
      }
      if (null != m_BLUEPRINT_VALUE) 
      {
         sbXml.WriteChar(" BLUEPRINT-VALUE=\"");
         sbXml.WriteChars(m_BLUEPRINT_VALUE);
         sbXml.WriteChar('"');
      }
      if (null != m_INDEX) 
      {
         sbXml.WriteChar(" INDEX=\"");
         sbXml.WriteChars(m_INDEX);
         sbXml.WriteChar('"');
      }
      sbXml.WriteChar('>');
      // A null Value writes an empty body between the open tag and the end tag.
      if (null != m_Value) sbXml.WriteChars(m_Value);
      sbXml.WriteEndTag(sTag);
      }
   }

   ///<summary>
   ///Receives an Xml encoded ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF object and constructs its internal 
   ///representation.
   ///</summary>
   ///<param name="sXml">
   ///The Xml encoding for an ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF object.
   ///</param>
   ///<exception cref="ValreRex.Xml.Helper.XmlScanException">If the Xml is invalid.</exception>
   public static ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF  FromXml(string sXml)
   {
      System.Diagnostics.Debug.Assert(sXml != null, "ArgumentNull.sXml");
      // Wraps the string in a scanner that is disposed after parsing; the end-tag flag is
      // discarded.
      using (XmlScanner s = new XmlScanner(sXml, "ACL-OBJECT-REF", false))
      {
         bool bScanEndTagDummy; 
         return FromXmlInternal(s, out bScanEndTagDummy);
      }
   }

   internal unsafe static ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF FromXmlInternal(XmlScanner s, out bool bScanEndTag)
   {
      var oInstance = new ACL_PERMISSIONACL_OBJECT_REFSACL_OBJECT_REF();
      // One flag per attribute makes a second occurrence of a name throw ReprocessedAttribute
      // instead of overwriting the first value.
      bool bDoneDEST = false;
      bool bDoneS = false;
      bool bDoneT = false;
      bool bDoneBASE = false;
      bool bDoneBLUEPRINT_VALUE = false;
      bool bDoneINDEX = false;
      for (;;)
      {
         s.ScanWhitespace();
         // 16 characters cover the widest test below, the BLUEPRINT-VALUE compare that reads four
         // longs at offsets 0, 4, 8 and 12.
         s.EnsureCapacity(16);
         // Before each comparison the scanner's current-tag field is set to the name about to be
         // tested; it is reset to null after the loop.
         s.m_pszCurrTag = "DEST";
         // A one-character precheck avoids the wider compare on most mismatches. The name and its
         // '=' must then match exactly, and m_nPos moves past both before the value is scanned.
         if (*(s.k_pText + s.m_nPos + 1) == 'E' && ((*(long*)(s.k_pText + s.m_nPos) ^ 0x0054005300450044L) | (long)(*(ushort*)(s.k_pText + s.m_nPos + 4) ^ ((uint)'='))) == 0)
         {
            s.m_nPos += 5;
            if (bDoneDEST) throw new XmlScanException(Error.ReprocessedAttribute, "DEST", s.m_sXml);
            oInstance.m_DEST = (ACL_OBJECT_SET__SUBTYPES_ENUM)s.ScanEnum(EnumTokens.ACL_OBJECT_SET__SUBTYPES_ENUM_Tokens);
            bDoneDEST = true;
         }
         else
         {
            s.m_pszCurrTag = "S";
            // A single 32-bit read tests the one-letter name and '=' together: the low half holds
            // the letter and the high half holds '='.
            if (*(uint*)(s.k_pText + s.m_nPos) == 'S'+((uint)'='<<16))
            {
               s.m_nPos += 2;
               if (bDoneS) throw new XmlScanException(Error.ReprocessedAttribute, "S", s.m_sXml);
               oInstance.m_S = s.ScanAttrValue();
               bDoneS = true;
            }
            else
            {
               s.m_pszCurrTag = "T";
               if (*(uint*)(s.k_pText + s.m_nPos) == 'T'+((uint)'='<<16))
               {
                  s.m_nPos += 2;
                  if (bDoneT) throw new XmlScanException(Error.ReprocessedAttribute, "T", s.m_sXml);
                  oInstance.m_T = s.ScanAttrValue();
                  bDoneT = true;
               }
               else
               {
                  s.m_pszCurrTag = "BASE";
                  if (*(s.k_pText + s.m_nPos + 1) == 'A' && ((*(long*)(s.k_pText + s.m_nPos) ^ 0x0045005300410042L) | (long)(*(ushort*)(s.k_pText + s.m_nPos + 4) ^ ((uint)'='))) == 0)
                  {
                     s.m_nPos += 5;
                     if (bDoneBASE) throw new XmlScanException(Error.ReprocessedAttribute, "BASE", s.m_sXml);
                     oInstance.m_BASE = s.ScanAttrValue();
                     bDoneBASE = true;
                  }
                  else
                  {
                     s.m_pszCurrTag = "BLUEPRINT-VALUE";
                     if (*(s.k_pText + s.m_nPos + 1) == 'L' && ((*(long*)(s.k_pText + s.m_nPos) ^ 0x00450055004C0042L) |
                                                                 (*(long*)(s.k_pText + s.m_nPos + 4) ^ 0x004E004900520050L) | 
                                                                 (*(long*)(s.k_pText + s.m_nPos + 8) ^ 0x00410056002D0054L) |
                                                                 (*(long*)(s.k_pText + s.m_nPos + 12) ^ 0x003D00450055004CL)) == 0)
                     {
                        // The advance of 16 covers the whole name plus its '='.
                        s.m_nPos += 16;
                        if (bDoneBLUEPRINT_VALUE) throw new XmlScanException(Error.ReprocessedAttribute, "BLUEPRINT-VALUE", s.m_sXml);
                        oInstance.m_BLUEPRINT_VALUE = s.ScanAttrValue();
                        bDoneBLUEPRINT_VALUE = true;
                     }
                     else
                     {
                        s.m_pszCurrTag = "INDEX";
                        // A long read plus a 32-bit read cover the five-letter name and its '=',
                        // which is why the position advances by 6.
                        if (*(s.k_pText + s.m_nPos + 1) == 'N' && ((*(long*)(s.k_pText + s.m_nPos) ^ 0x00450044004E0049L) | (long)(*(uint*)(s.k_pText + s.m_nPos + 4) ^ ('X' + ((uint)'='<<16)))) == 0)
                        {
                           s.m_nPos += 6;
                           if (bDoneINDEX) throw new XmlScanException(Error.ReprocessedAttribute, "INDEX", s.m_sXml);
                           oInstance.m_INDEX = s.ScanAttrValue();
                           bDoneINDEX = true;
                        }
                        else
                        {
                           // Only '>' or "/>" ends the attribute list; any other unmatched text
                           // goes to ScanAttrIdentifierExpectedError.
                           if (*(s.k_pText + s.m_nPos) == '>' || *(s.k_pText + s.m_nPos) == '/' && *(s.k_pText + s.m_nPos + 1) == '>') break;
                           else s.ScanAttrIdentifierExpectedError(); 
                        }
                     }
                  }
               }
            }
         }
      }
      s.m_pszCurrTag = null;
      // DEST is the only required attribute; the other attributes stay null when absent.
      if (!bDoneDEST) throw new XmlScanException(Error.MissingKeyAttribute, "ACL-PERMISSIONACL-OBJECT-REFSACL-OBJECT-REF", s.m_sXml);
      bScanEndTag = true;
      // A '>' means text content follows; otherwise the result of ScanSelfClosingEndTag decides
      // whether a body is read.
      if (*(s.k_pText + s.m_nPos) == '>') s.m_nPos += 1;
      else bScanEndTag = s.ScanSelfClosingEndTag();
      if (bScanEndTag)
      {
         // The string returned by ScanSignificantWhitespace is prepended to the non-markup text,
         // so the stored Value starts with it.
         string sValueWhitespace = s.ScanSignificantWhitespace();
         oInstance.m_Value = sValueWhitespace + s.ScanNonMarkupText();
         s.ScanWhitespace();
      }
      else s.ScanWhitespace();
      // The closing tag is not consumed here; a parent that gets bScanEndTag true checks it, as
      // the reference-list reader does.
      return oInstance;
   }
}
}
