using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF: ARRefBase
   {
      #region pro

      protected SYSTEM__SUBTYPES_ENUM m_DEST;
      protected string m_Value;

      public SYSTEM__SUBTYPES_ENUM DEST
      {
         set{m_DEST = value;}
         get{return m_DEST;}
      }

      public string Value
      {
         set{m_Value = value;}
         get{return m_Value;}
      }
      #endregion

      #region public methods
      public override    void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
      #if DEVTOOLS
      #if DevTools
          if (!Function.TestGuid_SWO_ASLL()) throw new Exception();
      #endif
      #endif
         ToXml_Worker(sbXml, sTag, sType);
         sbXml.Append("\r\n");
      }

      internal void ToXml_Worker(XmlStreamWriter sbXml, string sTag, string sType)
      {
         //-- calc capasity
         int iSize = 5 + sTag.Length 
                    + 8 + 6 
                    + 5 + (m_S!=null ? 8 * m_S.Length : 0)
                    + 5 + (m_T!=null ? 8 * m_T.Length : 0)
                    + 8 + (m_BASE!=null ? 8 * m_BASE.Length : 0)
                    + 19 + (m_BLUEPRINT_VALUE!=null ? 8 * m_BLUEPRINT_VALUE.Length : 0)
                    + 9 + (m_INDEX!=null ? 8 * m_INDEX.Length : 0)
                    + 41
                    + 12;
         sbXml.Capacity((uint)iSize);

         sbXml.Append('<');
         sbXml.Append(sTag);

         if (sType != "RAPID-PROTOTYPING-SCENARIOHOST-SYSTEM-REF")
         {
            sbXml.Append(" xsi:type=\"RAPID-PROTOTYPING-SCENARIOHOST-SYSTEM-REF\"");
         }

         // als Attribute ausgeben
         sbXml.Append(" DEST=\"");
         if ((int)m_DEST < 1) {
            sbXml.Append_NmToken (NmTokens.SYSTEM__SUBTYPES_ENUM[(int)m_DEST]);
         }
         sbXml.Append('\"');
          if (m_S!=null) 
          {
             sbXml.Append(" S=\"");
             sbXml.Append_Escaped(m_S);
             sbXml.Append('\"');
          }
         if (m_T!=null) 
          {
             sbXml.Append(" T=\"");
             sbXml.Append_Escaped(m_T);
             sbXml.Append('\"');
          }
         if (m_BASE!=null) 
          {
             sbXml.Append(" BASE=\"");
             sbXml.Append_Escaped(m_BASE);
             sbXml.Append('\"');
          }
         if (m_BLUEPRINT_VALUE!=null) 
          {
             sbXml.Append(" BLUEPRINT-VALUE=\"");
             sbXml.Append_Escaped(m_BLUEPRINT_VALUE);
             sbXml.Append('\"');
          }
         if (m_INDEX!=null) 
          {
             sbXml.Append(" INDEX=\"");
             sbXml.Append_Escaped(m_INDEX);
             sbXml.Append('\"');
          }
         sbXml.Append('>');

         if (m_Value != null) sbXml.Append_Escaped(m_Value);

         sbXml.Append_EndTag(sTag);
      }

      public static    RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF FromXml(string sXml)
      {
      #if DEVTOOLS
      #if DevTools
          if (!Function.TestGuid_SWO_ASLL()) throw new Exception();
      #endif
      #endif
         unsafe
         {
            using (XmlScanner s = new XmlScanner(sXml,"HOST-SYSTEM-REF", false))
            {
               return FromXml_Worker (s, out bool bScanEndTag);
            }
         }
      }
      internal unsafe static RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF FromXml_Worker (XmlScanner s, out bool bScanEndTag)
      {
         RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF me = new RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF();

         bool bHasDest = false;
         bool bHasS = false;
         bool bHasT = false;
         bool bHasBase = false;
         bool bHasBlueprintValue = false;
         bool bHasIndex = false;
         while (true)
         {
            s.ScanOptionalWhitespaces ();
            s.Require (16);

            s.sAttributeName = "DEST";
            // DEST=
            if (s.Src16[s.iSrc+1] == (char)'E' &&
                (*(Int64*)&s.Src16[s.iSrc] ^ ('D' | ((Int64)'E' <<  1*16) | ((Int64)'S' <<  2*16) | ((Int64)'T' <<  3*16)) | 
                 (UInt32)(s.Src16[s.iSrc+4] - '=')) == 0)
            {
               s.iSrc += 5;
               if (bHasDest) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Position);
               me.m_DEST = (SYSTEM__SUBTYPES_ENUM)s.ScanNmtokenWithY (NmTokens.SYSTEM__SUBTYPES_ENUM);
               bHasDest = true;
            }
            else
            {
               s.sAttributeName = "S";
               // S=
               if (*(UInt32*)&s.Src16[s.iSrc] == ('S' | ('=' <<  1*16))) 
               {
                  s.iSrc += 2;
                  if (bHasS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Position);
                  me.m_S = s.ScanCData();
                  bHasS = true;
               }
               else
               {
                  s.sAttributeName = "T";
                  // T=
                  if (*(UInt32*)&s.Src16[s.iSrc] == ('T' | ('=' <<  1*16))) 
                  {
                     s.iSrc += 2;
                     if (bHasT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Position);
                     me.m_T = s.ScanCData();
                     bHasT = true;
                  }
                  else
                  {
                     s.sAttributeName = "BASE";
                     // BASE=
                     if (s.Src16[s.iSrc+1] == (char)'A' &&
                         (*(Int64*)&s.Src16[s.iSrc] ^ ('B' | ((Int64)'A' <<  1*16) | ((Int64)'S' <<  2*16) | ((Int64)'E' <<  3*16)) | 
                          (UInt32)(s.Src16[s.iSrc+4] - '=')) == 0)
                     {
                        s.iSrc += 5;
                        if (bHasBase) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Position);
                        me.m_BASE = s.ScanCData();
                        bHasBase = true;
                     }
                     else
                     {
                        s.sAttributeName = "BLUEPRINT-VALUE";
                        // BLUEPRINT-VALUE=
                        if (s.Src16[s.iSrc+1] == (char)'L' &&
                            (*(Int64*)&s.Src16[s.iSrc]  ^ ('B' | ((Int64)'L' <<  1*16) | ((Int64)'U' <<  2*16) | ((Int64)'E' <<  3*16)) | 
                             *(Int64*)&s.Src16[s.iSrc+4]  ^ ('P' | ((Int64)'R' <<  1*16) | ((Int64)'I' <<  2*16) | ((Int64)'N' <<  3*16)) | 
                             *(Int64*)&s.Src16[s.iSrc+8]  ^ ('T' | ((Int64)'-' <<  1*16) | ((Int64)'V' <<  2*16) | ((Int64)'A' <<  3*16)) | 
                             *(Int64*)&s.Src16[s.iSrc+12] ^ ('L' | ((Int64)'U' <<  1*16) | ((Int64)'E' <<  2*16) | ((Int64)'=' <<  3*16))) == 0)
                        {
                           s.iSrc += 16;
                           if (bHasBlueprintValue) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Position);
                           me.m_BLUEPRINT_VALUE = s.ScanCData();
                           bHasBlueprintValue = true;
                        }
                        else
                        {
                           s.sAttributeName = "INDEX";
                           // INDEX=
                           if (s.Src16[s.iSrc+1] == (char)'N' &&
                               (*(Int64*)&s.Src16[s.iSrc] ^ ('I' | ((Int64)'N' <<  1*16) | ((Int64)'D' <<  2*16) | ((Int64)'E' <<  3*16)) | 
                                (*(UInt32*)&s.Src16[s.iSrc+4] ^ (UInt32)('X' | ('=' <<  1*16))) ) == 0)    
                           {
                              s.iSrc += 6;
                              if (bHasIndex) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Position);
                              me.m_INDEX = s.ScanCData();
                              bHasIndex = true;
                           }
                           else
                           {
                              // the end of the start tag?
                              if (s.Src16[s.iSrc] == '>' || (s.Src16[s.iSrc] == '/' && s.Src16[s.iSrc+1] == '>'))
                              {
                                 break;
                              }
                              else
                              {
                                 // generic attribute or additional attribute
                                 s.PseudoScanForGenericOrAdditionalAttributes ();
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         s.sAttributeName = null;

         // mandatory attributes missing?
         if (!bHasDest) throw new XmlScanException(Error.MissingMandatoryAttribute, "RAPID-PROTOTYPING-SCENARIOHOST-SYSTEM-REF", s.Position);

         //-- end tag found
         bScanEndTag = true;
         if (*(UInt16*)&s.Src16[s.iSrc] == '>')
         {
            s.iSrc++;
         }
         else
         {
            bScanEndTag = s.Scan_EndTag ();
         }

         // - content
         if (bScanEndTag)
         {
            string _s = s.ScanFirstText ();
            me.m_Value = string.Concat (_s,s.ScanMoreText ());
            s.ScanOptionalWhitespaces ();
         }
         else
         {
            s.ScanOptionalWhitespaces ();
         }

         return me;
      }
      #endregion
   }
}
