using XmlScanBuf = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.F834;
using System;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;


//______________________________________________________________
// CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE.cs



/** @addtogroup ASLL ASLL Library */
/*@{*/


namespace ValreRex.ASLL {
   /// <summary>
   /// C# class corresponding to AUTOSAR XML element CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE
   /// </summary>
   public unsafe partial class CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE : ARIdentifiable  {
   
      #region DATA

      protected CP_SOFTWARE_CLUSTER_SERVICE_RESOURCESHORT_NAME_FRAGMENTS  m_SHORT_NAME_FRAGMENTS;
      protected CP_SOFTWARE_CLUSTER_SERVICE_RESOURCEDEPENDENT_RESOURCES  m_DEPENDENT_RESOURCES;
      protected POSITIVE_INTEGER  m_GLOBAL_RESOURCE_ID;
      protected BOOLEAN  m_IS_MANDATORY;
      protected CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFS  m_RESOURCE_NEEDS_REFS;

      #endregion DATA


      #region ACCESSORS

      public CP_SOFTWARE_CLUSTER_SERVICE_RESOURCESHORT_NAME_FRAGMENTS  SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; }}
      public CP_SOFTWARE_CLUSTER_SERVICE_RESOURCEDEPENDENT_RESOURCES  DEPENDENT_RESOURCES { get { return m_DEPENDENT_RESOURCES; } set { m_DEPENDENT_RESOURCES = value; }}
      public POSITIVE_INTEGER  GLOBAL_RESOURCE_ID { get { return m_GLOBAL_RESOURCE_ID; } set { m_GLOBAL_RESOURCE_ID = value; }}
      public BOOLEAN  IS_MANDATORY { get { return m_IS_MANDATORY; } set { m_IS_MANDATORY = value; }}
      public CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFS  RESOURCE_NEEDS_REFS { get { return m_RESOURCE_NEEDS_REFS; } set { m_RESOURCE_NEEDS_REFS = value; }}

      #endregion ACCESSORS

      #region SERIALIZATION

      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         m_XmlDocCL.CertifySingleThread();
         this.__ToXml(sbXml, sTag, sType);
         unchecked { sbXml.Append((Char)0x0D, (Char)0x0A); }
      }

      internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         var upper = (UInt32)(5 + sTag.Length + 5 + (null==m_S ? 0 : m_S.Length*8) 
            + 5 + (null==m_T ? 0 : m_T.Length*8) + 8 + (null==m_UUID ? 0 : m_UUID.Length*8) 
            + 36 + 12);
         sbXml.IncLength(upper);
         unchecked { sbXml.Append((Char)'<', sTag); }
         if (sType!="CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE")
         {
            unchecked { sbXml.Append(" xsi:type=\"", "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE", "\""); }
         }

         if (null!=m_S)
         {
            unchecked { sbXml.Append((Char)0x20, (Char)'S', (Char)'=', (Char)0x22); }
            sbXml.Insert(m_S).Append((Char)0x22);
         }
         if (null!=m_T)
         {
            unchecked { sbXml.Append((Char)0x20, (Char)'T', (Char)'=', (Char)0x22); }
            sbXml.Insert(m_T).Append((Char)0x22);
         }
         if (null!=m_UUID)
         {
            unchecked { sbXml.Append((Char)0x20, (Char)'U', (Char)'U', (Char)'I', (Char)'D', (Char)'=', (Char)0x22); }
            sbXml.Insert(m_UUID).Append((Char)0x22);
         }
         unchecked { sbXml.Append((Char)0x3E, (Char)0x0D, (Char)0x0A); }

         if (null!=m_SHORT_NAME) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
         if (null!=m_SHORT_NAME_FRAGMENTS) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
         if (null!=m_LONG_NAME) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
         if (null!=m_DESC) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
         if (null!=m_CATEGORY) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
         if (null!=m_ADMIN_DATA) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
         if (null!=m_INTRODUCTION) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
         if (null!=m_ANNOTATIONS) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
         if (null!=m_DEPENDENT_RESOURCES) { m_DEPENDENT_RESOURCES.ToXml(sbXml, "DEPENDENT-RESOURCES"); }
         if (null!=m_GLOBAL_RESOURCE_ID) { m_GLOBAL_RESOURCE_ID.ToXml(sbXml, "GLOBAL-RESOURCE-ID", "POSITIVE-INTEGER"); }
         if (null!=m_IS_MANDATORY) { m_IS_MANDATORY.ToXml(sbXml, "IS-MANDATORY", "BOOLEAN"); }
         if (null!=m_RESOURCE_NEEDS_REFS) { m_RESOURCE_NEEDS_REFS.ToXml(sbXml, "RESOURCE-NEEDS-REFS"); }
         unchecked { sbXml.Append((Char)0x3C, (Char)0x2F); }
         unchecked { sbXml.Append(sTag, (Char)0x3E); }
      }

      public static CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE FromXml(String sXml)
      {
         m_XmlDocCL.CertifySingleThread();
         using (var xml = new XmlScanBuf(sXml, "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE", false))
         {
            bool bRes;
            return __FromXml(xml, out bRes);
         }
      }

      internal static CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE __FromXml(XmlScanBuf s, out bool bScanEndTag)
      {
         var o = new CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE();
      bool b_S=false, b_T=false, b_UUID=false;
      while (true)
      {
         s.SkipWhitespace();
         s.Need(5);
         s.lastrule = "S";
         if ('S'==s[0] && '='==s[1])
         {
            s.pos2 += 2;
            if (b_S) { throw new XmlScanException(Error.SingleAttribute, "S", s.baseName); }
            o.m_S = s.GetAttrValue();
            b_S = true;
            continue;
         }
         s.lastrule = "T";
         if ('T'==s[0] && '='==s[1])
         {
            s.pos2 += 2;
            if (b_T) { throw new XmlScanException(Error.SingleAttribute, "T", s.baseName); }
            o.m_T = s.GetAttrValue();
            b_T = true;
            continue;
         }
         s.lastrule = "UUID";
         if ('U'==s[0] && 'U'==s[1] && 'I'==s[2] && 'D'==s[3] && '='==s[4])
         {
            s.pos2 += 5;
            if (b_UUID) { throw new XmlScanException(Error.SingleAttribute, "UUID", s.baseName); }
            o.m_UUID = s.GetAttrValue();
            b_UUID = true;
            continue;
         }
         if ('>'==s[0] || '/'==s[0] && '>'==s[1])
         {
            break;
         }
         s.DisAllowAttr();
      }
      s.lastrule = null;
      bScanEndTag = true;
      if ('>'==s[0])
      {
         s.pos2++;
      }
      else
      {
         bScanEndTag = s.ScanStartTagEnd();
      }
      if (bScanEndTag)
      {
         s.SkipWhitespace();
         s.objectStack[++s.objectStackPtr] = "SHORT-NAME";
         s.Need(12);
         if ('<'==s[0] && 'S'==s[1] && 'H'==s[2] && 'O'==s[3] && 'R'==s[4] && 'T'==s[5] && '-'==s[6] && 'N'==s[7]
            && 'A'==s[8] && 'M'==s[9] && 'E'==s[10] && s.VerifyStartTag(11))
         {
            s.pos2 += 11;
            {
               bool b;
               o.m_SHORT_NAME = IDENTIFIER.__FromXml(s, out b);
               if (b)
               {
                  s.Need(13);
                  if (('<'!=s[0] || '/'!=s[1]) || 'S'!=s[2] || 'H'!=s[3] || 'O'!=s[4] || 'R'!=s[5] || 'T'!=s[6] || '-'!=s[7] 
                      || 'N'!=s[8] || 'A'!=s[9] || 'M'!=s[10] || 'E'!=s[11]) { s.ErrExpectedEndTag("SHORT-NAME"); }
                  s.pos2 += 12;
                  if ('>'==s[0])
                  {
                     s.pos2++;
                  }
                  else
                  {
                     s.ScanWasteEndTag();
                  }
               }
            }
         }
         else
         {
            throw new XmlScanException(Error.MissingId, "SHORT-NAME", s.baseName);
         }

         s.objectStackPtr--;
         s.SkipWhitespace();
         s.objectStack[++s.objectStackPtr] = "SHORT-NAME-FRAGMENTS";
         s.Need(22);
         if ('<'==s[0] && 'S'==s[1] && 'H'==s[2] && 'O'==s[3] && 'R'==s[4] && 'T'==s[5] && '-'==s[6] && 'N'==s[7]
            && 'A'==s[8] && 'M'==s[9] && 'E'==s[10] && '-'==s[11] && 'F'==s[12] && 'R'==s[13] && 'A'==s[14] 
            && 'G'==s[15] && 'M'==s[16] && 'E'==s[17] && 'N'==s[18] && 'T'==s[19] && 'S'==s[20] && s.VerifyStartTag(21))
         {
            s.pos2 += 21;
            {
               bool b;
               o.m_SHORT_NAME_FRAGMENTS = CP_SOFTWARE_CLUSTER_SERVICE_RESOURCESHORT_NAME_FRAGMENTS.__FromXml(s, out b);
               if (b)
               {
                  s.Need(23);
                  if (('<'!=s[0] || '/'!=s[1]) || 'S'!=s[2] || 'H'!=s[3] || 'O'!=s[4] || 'R'!=s[5] || 'T'!=s[6] || '-'!=s[7] 
                      || 'N'!=s[8] || 'A'!=s[9] || 'M'!=s[10] || 'E'!=s[11] || '-'!=s[12] || 'F'!=s[13] || 'R'!=s[14] || 'A'!=s[15] 
                      || 'G'!=s[16] || 'M'!=s[17] || 'E'!=s[18] || 'N'!=s[19] || 'T'!=s[20] || 'S'!=s[21]) { s.ErrExpectedEndTag("SHORT-NAME-FRAGMENTS"); }
                  s.pos2 += 22;
                  if ('>'==s[0])
                  {
                     s.pos2++;
                  }
                  else
                  {
                     s.ScanWasteEndTag();
                  }
               }
            }
         }

         s.objectStackPtr--;
         s.SkipWhitespace();
         s.objectStack[++s.objectStackPtr] = "LONG-NAME";
         s.Need(11);
         if ('<'==s[0] && 'L'==s[1] && 'O'==s[2] && 'N'==s[3] && 'G'==s[4] && '-'==s[5] && 'N'==s[6] && 'A'==s[7]
            && 'M'==s[8] && 'E'==s[9] && s.VerifyStartTag(10))
         {
            s.pos2 += 10;
            {
               bool b;
               o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml(s, out b);
               if (b)
               {
                  s.Need(12);
                  if (('<'!=s[0] || '/'!=s[1]) || 'L'!=s[2] || 'O'!=s[3] || 'N'!=s[4] || 'G'!=s[5] || '-'!=s[6] || 'N'!=s[7] 
                      || 'A'!=s[8] || 'M'!=s[9] || 'E'!=s[10]) { s.ErrExpectedEndTag("LONG-NAME"); }
                  s.pos2 += 11;
                  if ('>'==s[0])
                  {
                     s.pos2++;
                  }
                  else
                  {
                     s.ScanWasteEndTag();
                  }
               }
            }
         }

         s.objectStackPtr--;
         s.SkipWhitespace();
         s.objectStack[++s.objectStackPtr] = "DESC";
         s.Need(6);
         if ('<'==s[0] && 'D'==s[1] && 'E'==s[2] && 'S'==s[3] && 'C'==s[4] && s.VerifyStartTag(5))
         {
            s.pos2 += 5;
            {
               bool b;
               o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(s, out b);
               if (b)
               {
                  s.Need(7);
                  if (('<'!=s[0] || '/'!=s[1]) || 'D'!=s[2] || 'E'!=s[3] || 'S'!=s[4] || 'C'!=s[5]) { s.ErrExpectedEndTag("DESC"); }
                  s.pos2 += 6;
                  if ('>'==s[0])
                  {
                     s.pos2++;
                  }
                  else
                  {
                     s.ScanWasteEndTag();
                  }
               }
            }
         }

         s.objectStackPtr--;
         s.SkipWhitespace();
         s.objectStack[++s.objectStackPtr] = "CATEGORY";
         s.Need(10);
         if ('<'==s[0] && 'C'==s[1] && 'A'==s[2] && 'T'==s[3] && 'E'==s[4] && 'G'==s[5] && 'O'==s[6] && 'R'==s[7]
            && 'Y'==s[8] && s.VerifyStartTag(9))
         {
            s.pos2 += 9;
            {
               bool b;
               o.m_CATEGORY = CATEGORY_STRING.__FromXml(s, out b);
               if (b)
               {
                  s.Need(11);
                  if (('<'!=s[0] || '/'!=s[1]) || 'C'!=s[2] || 'A'!=s[3] || 'T'!=s[4] || 'E'!=s[5] || 'G'!=s[6] || 'O'!=s[7] 
                      || 'R'!=s[8] || 'Y'!=s[9]) { s.ErrExpectedEndTag("CATEGORY"); }
                  s.pos2 += 10;
                  if ('>'==s[0])
                  {
                     s.pos2++;
                  }
                  else
                  {
                     s.ScanWasteEndTag();
                  }
               }
            }
         }

         s.objectStackPtr--;
         s.SkipWhitespace();
         s.objectStack[++s.objectStackPtr] = "ADMIN-DATA";
         s.Need(12);
         if ('<'==s[0] && 'A'==s[1] && 'D'==s[2] && 'M'==s[3] && 'I'==s[4] && 'N'==s[5] && '-'==s[6] && 'D'==s[7]
            && 'A'==s[8] && 'T'==s[9] && 'A'==s[10] && s.VerifyStartTag(11))
         {
            s.pos2 += 11;
            {
               bool b;
               o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXml(s, out b);
               if (b)
               {
                  s.Need(13);
                  if (('<'!=s[0] || '/'!=s[1]) || 'A'!=s[2] || 'D'!=s[3] || 'M'!=s[4] || 'I'!=s[5] || 'N'!=s[6] || '-'!=s[7] 
                      || 'D'!=s[8] || 'A'!=s[9] || 'T'!=s[10] || 'A'!=s[11]) { s.ErrExpectedEndTag("ADMIN-DATA"); }
                  s.pos2 += 12;
                  if ('>'==s[0])
                  {
                     s.pos2++;
                  }
                  else
                  {
                     s.ScanWasteEndTag();
                  }
               }
            }
         }

         s.objectStackPtr--;
         s.SkipWhitespace();
         s.objectStack[++s.objectStackPtr] = "INTRODUCTION";
         s.Need(14);
         if ('<'==s[0] && 'I'==s[1] && 'N'==s[2] && 'T'==s[3] && 'R'==s[4] && 'O'==s[5] && 'D'==s[6] && 'U'==s[7]
            && 'C'==s[8] && 'T'==s[9] && 'I'==s[10] && 'O'==s[11] && 'N'==s[12] && s.VerifyStartTag(13))
         {
            s.pos2 += 13;
            {
               bool b;
               o.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml(s, out b);
               if (b)
               {
                  s.Need(15);
                  if (('<'!=s[0] || '/'!=s[1]) || 'I'!=s[2] || 'N'!=s[3] || 'T'!=s[4] || 'R'!=s[5] || 'O'!=s[6] || 'D'!=s[7] 
                      || 'U'!=s[8] || 'C'!=s[9] || 'T'!=s[10] || 'I'!=s[11] || 'O'!=s[12] || 'N'!=s[13]) { s.ErrExpectedEndTag("INTRODUCTION"); }
                  s.pos2 += 14;
                  if ('>'==s[0])
                  {
                     s.pos2++;
                  }
                  else
                  {
                     s.ScanWasteEndTag();
                  }
               }
            }
         }

         s.objectStackPtr--;
         s.SkipWhitespace();
         s.objectStack[++s.objectStackPtr] = "ANNOTATIONS";
         s.Need(13);
         if ('<'==s[0] && 'A'==s[1] && 'N'==s[2] && 'N'==s[3] && 'O'==s[4] && 'T'==s[5] && 'A'==s[6] && 'T'==s[7]
            && 'I'==s[8] && 'O'==s[9] && 'N'==s[10] && 'S'==s[11] && s.VerifyStartTag(12))
         {
            s.pos2 += 12;
            {
               bool b;
               o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXml(s, out b);
               if (b)
               {
                  s.Need(14);
                  if (('<'!=s[0] || '/'!=s[1]) || 'A'!=s[2] || 'N'!=s[3] || 'N'!=s[4] || 'O'!=s[5] || 'T'!=s[6] || 'A'!=s[7] 
                      || 'T'!=s[8] || 'I'!=s[9] || 'O'!=s[10] || 'N'!=s[11] || 'S'!=s[12]) { s.ErrExpectedEndTag("ANNOTATIONS"); }
                  s.pos2 += 13;
                  if ('>'==s[0])
                  {
                     s.pos2++;
                  }
                  else
                  {
                     s.ScanWasteEndTag();
                  }
               }
            }
         }

         s.objectStackPtr--;
         s.SkipWhitespace();
         s.objectStack[++s.objectStackPtr] = "DEPENDENT-RESOURCES";
         s.Need(21);
         if ('<'==s[0] && 'D'==s[1] && 'E'==s[2] && 'P'==s[3] && 'E'==s[4] && 'N'==s[5] && 'D'==s[6] && 'E'==s[7]
            && 'N'==s[8] && 'T'==s[9] && '-'==s[10] && 'R'==s[11] && 'E'==s[12] && 'S'==s[13] && 'O'==s[14] 
            && 'U'==s[15] && 'R'==s[16] && 'C'==s[17] && 'E'==s[18] && 'S'==s[19] && s.VerifyStartTag(20))
         {
            s.pos2 += 20;
            {
               bool b;
               o.m_DEPENDENT_RESOURCES = CP_SOFTWARE_CLUSTER_SERVICE_RESOURCEDEPENDENT_RESOURCES.__FromXml(s, out b);
               if (b)
               {
                  s.Need(22);
                  if (('<'!=s[0] || '/'!=s[1]) || 'D'!=s[2] || 'E'!=s[3] || 'P'!=s[4] || 'E'!=s[5] || 'N'!=s[6] || 'D'!=s[7] 
                      || 'E'!=s[8] || 'N'!=s[9] || 'T'!=s[10] || '-'!=s[11] || 'R'!=s[12] || 'E'!=s[13] || 'S'!=s[14] || 'O'!=s[15] 
                      || 'U'!=s[16] || 'R'!=s[17] || 'C'!=s[18] || 'E'!=s[19] || 'S'!=s[20]) { s.ErrExpectedEndTag("DEPENDENT-RESOURCES"); }
                  s.pos2 += 21;
                  if ('>'==s[0])
                  {
                     s.pos2++;
                  }
                  else
                  {
                     s.ScanWasteEndTag();
                  }
               }
            }
         }

         s.objectStackPtr--;
         s.SkipWhitespace();
         s.objectStack[++s.objectStackPtr] = "GLOBAL-RESOURCE-ID";
         s.Need(20);
         if ('<'==s[0] && 'G'==s[1] && 'L'==s[2] && 'O'==s[3] && 'B'==s[4] && 'A'==s[5] && 'L'==s[6] && '-'==s[7]
            && 'R'==s[8] && 'E'==s[9] && 'S'==s[10] && 'O'==s[11] && 'U'==s[12] && 'R'==s[13] && 'C'==s[14] 
            && 'E'==s[15] && '-'==s[16] && 'I'==s[17] && 'D'==s[18] && s.VerifyStartTag(19))
         {
            s.pos2 += 19;
            {
               bool b;
               o.m_GLOBAL_RESOURCE_ID = POSITIVE_INTEGER.__FromXml(s, out b);
               if (b)
               {
                  s.Need(21);
                  if (('<'!=s[0] || '/'!=s[1]) || 'G'!=s[2] || 'L'!=s[3] || 'O'!=s[4] || 'B'!=s[5] || 'A'!=s[6] || 'L'!=s[7] 
                      || '-'!=s[8] || 'R'!=s[9] || 'E'!=s[10] || 'S'!=s[11] || 'O'!=s[12] || 'U'!=s[13] || 'R'!=s[14] || 'C'!=s[15] 
                      || 'E'!=s[16] || '-'!=s[17] || 'I'!=s[18] || 'D'!=s[19]) { s.ErrExpectedEndTag("GLOBAL-RESOURCE-ID"); }
                  s.pos2 += 20;
                  if ('>'==s[0])
                  {
                     s.pos2++;
                  }
                  else
                  {
                     s.ScanWasteEndTag();
                  }
               }
            }
         }

         s.objectStackPtr--;
         s.SkipWhitespace();
         s.objectStack[++s.objectStackPtr] = "IS-MANDATORY";
         s.Need(14);
         if ('<'==s[0] && 'I'==s[1] && 'S'==s[2] && '-'==s[3] && 'M'==s[4] && 'A'==s[5] && 'N'==s[6] && 'D'==s[7]
            && 'A'==s[8] && 'T'==s[9] && 'O'==s[10] && 'R'==s[11] && 'Y'==s[12] && s.VerifyStartTag(13))
         {
            s.pos2 += 13;
            {
               bool b;
               o.m_IS_MANDATORY = BOOLEAN.__FromXml(s, out b);
               if (b)
               {
                  s.Need(15);
                  if (('<'!=s[0] || '/'!=s[1]) || 'I'!=s[2] || 'S'!=s[3] || '-'!=s[4] || 'M'!=s[5] || 'A'!=s[6] || 'N'!=s[7] 
                      || 'D'!=s[8] || 'A'!=s[9] || 'T'!=s[10] || 'O'!=s[11] || 'R'!=s[12] || 'Y'!=s[13]) { s.ErrExpectedEndTag("IS-MANDATORY"); }
                  s.pos2 += 14;
                  if ('>'==s[0])
                  {
                     s.pos2++;
                  }
                  else
                  {
                     s.ScanWasteEndTag();
                  }
               }
            }
         }

         s.objectStackPtr--;
         s.SkipWhitespace();
         s.objectStack[++s.objectStackPtr] = "RESOURCE-NEEDS-REFS";
         s.Need(21);
         if ('<'==s[0] && 'R'==s[1] && 'E'==s[2] && 'S'==s[3] && 'O'==s[4] && 'U'==s[5] && 'R'==s[6] && 'C'==s[7]
            && 'E'==s[8] && '-'==s[9] && 'N'==s[10] && 'E'==s[11] && 'E'==s[12] && 'D'==s[13] && 'S'==s[14] 
            && '-'==s[15] && 'R'==s[16] && 'E'==s[17] && 'F'==s[18] && 'S'==s[19] && s.VerifyStartTag(20))
         {
            s.pos2 += 20;
            {
               bool b;
               o.m_RESOURCE_NEEDS_REFS = CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFS.__FromXml(s, out b);
               if (b)
               {
                  s.Need(22);
                  if (('<'!=s[0] || '/'!=s[1]) || 'R'!=s[2] || 'E'!=s[3] || 'S'!=s[4] || 'O'!=s[5] || 'U'!=s[6] || 'R'!=s[7] 
                      || 'C'!=s[8] || 'E'!=s[9] || '-'!=s[10] || 'N'!=s[11] || 'E'!=s[12] || 'E'!=s[13] || 'D'!=s[14] || 'S'!=s[15] 
                      || '-'!=s[16] || 'R'!=s[17] || 'E'!=s[18] || 'F'!=s[19] || 'S'!=s[20]) { s.ErrExpectedEndTag("RESOURCE-NEEDS-REFS"); }
                  s.pos2 += 21;
                  if ('>'==s[0])
                  {
                     s.pos2++;
                  }
                  else
                  {
                     s.ScanWasteEndTag();
                  }
               }
            }
         }

         s.objectStackPtr--;
         s.SkipWhitespace();
      }
      else
      {
         s.SkipWhitespace();
      }
         return o;
      }

      #endregion SERIALIZATION


      #region CONSTRUCTOR

      public CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE() : base()
      {
      }

      #endregion CONSTRUCTOR

   }
}


#pragma warning restore 108, 162, 649, 1570, 1591
/*@}*/ /* ASLL ASLL Library */
