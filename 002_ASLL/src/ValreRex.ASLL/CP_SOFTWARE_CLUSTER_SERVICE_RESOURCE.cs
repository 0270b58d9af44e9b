/*
 * Reads and writes one CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE element as text, including fields it
 * uses but does not declare in this part (S, T, UUID, SHORT-NAME, LONG-NAME and the rest). ToXml
 * checks the single-thread guard, then __ToXml writes the start tag with the optional S, T and
 * UUID attributes, the non-null children in a fixed order, and the end tag. FromXml wraps the
 * string in a scanner and __FromXml walks the same order: attributes first, then each child by
 * exact character match, handing off to that child type's own __FromXml. Writer and reader must
 * keep the same child order, because the reader looks for each child only at its own slot in the
 * sequence.
 */
using XmlScanBuf = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE;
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

      /// <summary>
      /// Each child field stays null when its element is absent from parsed input, and __ToXml
      /// writes a child only when its field is non-null, so null means "omit this element".
      /// </summary>
      protected CP_SOFTWARE_CLUSTER_SERVICE_RESOURCESHORT_NAME_FRAGMENTS  m_SHORT_NAME_FRAGMENTS;
      protected CP_SOFTWARE_CLUSTER_SERVICE_RESOURCEDEPENDENT_RESOURCES  m_DEPENDENT_RESOURCES;
      protected POSITIVE_INTEGER  m_GLOBAL_RESOURCE_ID;
      protected BOOLEAN  m_IS_MANDATORY;
      protected CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFS  m_RESOURCE_NEEDS_REFS;

      #endregion DATA


      #region ACCESSORS

      /// <summary>
      /// The setters store the given reference with no checks, so assigning null removes that child
      /// from the next ToXml output.
      /// </summary>
      public CP_SOFTWARE_CLUSTER_SERVICE_RESOURCESHORT_NAME_FRAGMENTS  SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; }}
      public CP_SOFTWARE_CLUSTER_SERVICE_RESOURCEDEPENDENT_RESOURCES  DEPENDENT_RESOURCES { get { return m_DEPENDENT_RESOURCES; } set { m_DEPENDENT_RESOURCES = value; }}
      public POSITIVE_INTEGER  GLOBAL_RESOURCE_ID { get { return m_GLOBAL_RESOURCE_ID; } set { m_GLOBAL_RESOURCE_ID = value; }}
      public BOOLEAN  IS_MANDATORY { get { return m_IS_MANDATORY; } set { m_IS_MANDATORY = value; }}
      public CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFS  RESOURCE_NEEDS_REFS { get { return m_RESOURCE_NEEDS_REFS; } set { m_RESOURCE_NEEDS_REFS = value; }}

      #endregion ACCESSORS

      #region SERIALIZATION

      /// <summary>
      /// Public entry for writing: it checks the thread guard once, writes the whole element
      /// through __ToXml, then ends the line, so nested children can be written without repeating
      /// the guard.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Runs before any text is appended, so a failed thread check leaves the writer unchanged
         // by this element.
         m_XmlDocCL.CertifySingleThread();
         this.__ToXml(sbXml, sTag, sType);
         // The trailing CR LF is added only here and not in __ToXml, so a caller that uses __ToXml
         // directly controls what follows the closing tag.
         unchecked { sbXml.Append((Char)0x0D, (Char)0x0A); }
      }

      /// <summary>
      /// sTag is the element name to write and sType is the type the caller expects; together they
      /// decide whether an xsi:type attribute is needed.
      /// </summary>
      internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // The bound counts the tag, the quoted attributes at eight characters per value
         // character, and 36 + 12 for the xsi:type text. For example, with sTag
         // "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE" (36 characters) and no S, T or UUID it is
         // 5+36+5+5+8+36+12 = 107.
         var upper = (UInt32)(5 + sTag.Length + 5 + (null==m_S ? 0 : m_S.Length*8) 
            + 5 + (null==m_T ? 0 : m_T.Length*8) + 8 + (null==m_UUID ? 0 : m_UUID.Length*8) 
            + 36 + 12);
         // This bound is handed to IncLength before any Append, so all start-tag appends below
         // come after it.
         sbXml.IncLength(upper);
         unchecked { sbXml.Append((Char)'<', sTag); }
         // The xsi:type attribute is written only when the caller's expected type differs from
         // this element's own type name. An exact string match leaves it out.
         if (sType!="CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE")
         {
            unchecked { sbXml.Append(" xsi:type=\"", "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE", "\""); }
         }

         // Each attribute is written as space, name, '=', quote, value, quote, and only when its
         // field is non-null. S, T and UUID all follow this same pattern.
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
         // Closes the start tag with '>' and a line break. The children written below each add
         // their own line break through their public ToXml.
         unchecked { sbXml.Append((Char)0x3E, (Char)0x0D, (Char)0x0A); }

         // This child order has to match the order __FromXml reads in; moving a line here without
         // moving its reader block makes that child unreadable on the next parse.
         if (null!=m_SHORT_NAME) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
         // List-like containers such as this one are written with only a tag and no type argument,
         // unlike the value children, which also pass their expected type name.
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
         // The closing tag "</" + sTag + ">" is written without a line break; ToXml adds the CR LF
         // when it is the caller.
         unchecked { sbXml.Append((Char)0x3C, (Char)0x2F); }
         unchecked { sbXml.Append(sTag, (Char)0x3E); }
      }

      /// <summary>
      /// Parses a whole string whose root element is expected to be
      /// CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE and returns the new object. It runs the same thread
      /// check as ToXml.
      /// </summary>
      public static CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE FromXml(String sXml)
      {
         m_XmlDocCL.CertifySingleThread();
         // The scanner is created with this element's name as its base name and is disposed when
         // parsing returns or throws.
         using (var xml = new XmlScanBuf(sXml, "CP-SOFTWARE-CLUSTER-SERVICE-RESOURCE", false))
         {
            bool bRes;
            // The end-tag flag is not used here, so this entry does not itself consume a closing
            // tag after the children.
            return __FromXml(xml, out bRes);
         }
      }

      /// <summary>
      /// Expects the scanner just past the element name in a start tag. On return, bScanEndTag
      /// tells the caller whether child content was read and a matching end tag must still be
      /// consumed, which is what every child block below does with its own b.
      /// </summary>
      internal static CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE __FromXml(XmlScanBuf s, out bool bScanEndTag)
      {
         var o = new CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE();
      // These flags let each attribute appear at most once; a second S, T or UUID throws instead
      // of silently overwriting the value.
      bool b_S=false, b_T=false, b_UUID=false;
      while (true)
      {
         s.SkipWhitespace();
         // Five characters are requested before indexing Here[0] to Here[4], the longest test
         // below ("UUID=").
         s.Need(5);
         // lastrule is set to the attribute currently being tried before each test and cleared
         // once the attribute loop ends.
         s.lastrule = "S";
         // The name must be followed directly by '=', so "S =" with a space does not match here
         // and falls through to the later tests.
         if ('S'==s.Here[0] && '='==s.Here[1])
         {
            s.pos2 += 2;
            // The duplicate check comes after pos2 has moved past "S=", so the exception is raised
            // with the scanner already past the repeated name.
            if (b_S) { throw new XmlScanException(Error.SingleAttribute, "S", s.baseName); }
            o.m_S = s.GetAttrValue();
            b_S = true;
            continue;
         }
         s.lastrule = "T";
         if ('T'==s.Here[0] && '='==s.Here[1])
         {
            s.pos2 += 2;
            if (b_T) { throw new XmlScanException(Error.SingleAttribute, "T", s.baseName); }
            o.m_T = s.GetAttrValue();
            b_T = true;
            continue;
         }
         s.lastrule = "UUID";
         // All five characters "UUID=" are compared, so a longer name starting with "UUID" but not
         // followed by '=' does not match.
         if ('U'==s.Here[0] && 'U'==s.Here[1] && 'I'==s.Here[2] && 'D'==s.Here[3] && '='==s.Here[4])
         {
            s.pos2 += 5;
            if (b_UUID) { throw new XmlScanException(Error.SingleAttribute, "UUID", s.baseName); }
            o.m_UUID = s.GetAttrValue();
            b_UUID = true;
            continue;
         }
         // && binds tighter than ||, so this reads as '>' or the pair "/>", which ends the
         // attribute list.
         if ('>'==s.Here[0] || '/'==s.Here[0] && '>'==s.Here[1])
         {
            break;
         }
         // Any other text at this point is not S, T, UUID or the end of the start tag, and is
         // handed to DisAllowAttr.
         s.DisAllowAttr();
      }
      // Cleared so that later steps no longer carry an attribute rule name.
      s.lastrule = null;
      // A plain '>' means content follows, so the flag is set to true and the '>' is skipped.
      // Otherwise ScanStartTagEnd handles "/>" and its result becomes the flag.
      bScanEndTag = true;
      if ('>'==s.Here[0])
      {
         s.pos2++;
      }
      else
      {
         bScanEndTag = s.ScanStartTagEnd();
      }
      // When the flag is false, no children are read and the object keeps only the attributes
      // found above.
      if (bScanEndTag)
      {
         s.SkipWhitespace();
         // Each child slot pushes its name on objectStack before testing and pops it after, so the
         // depth stays balanced whether the optional child is present or not.
         s.objectStack[++s.objectStackPtr] = "SHORT-NAME";
         // "<SHORT-NAME" is 11 characters, and Here[11] is also passed to VerifyStartTag, so 12
         // characters are requested.
         s.Need(12);
         // "<SHORT-NAME" is also the start of "<SHORT-NAME-FRAGMENTS", so the first 11 characters
         // alone do not tell them apart. The match also requires VerifyStartTag at index 11.
         if ('<'==s.Here[0] && 'S'==s.Here[1] && 'H'==s.Here[2] && 'O'==s.Here[3] && 'R'==s.Here[4] && 'T'==s.Here[5] && '-'==s.Here[6] && 'N'==s.Here[7]
            && 'A'==s.Here[8] && 'M'==s.Here[9] && 'E'==s.Here[10] && s.VerifyStartTag(11))
         {
            s.pos2 += 11;
            {
               bool b;
               // The child parser starts just past its tag name, and its out flag says whether
               // this block must consume "</SHORT-NAME>".
               o.m_SHORT_NAME = IDENTIFIER.__FromXml(s, out b);
               if (b)
               {
                  // "</SHORT-NAME" is 12 characters, plus one more so Here[12] can be checked for
                  // '>'.
                  s.Need(13);
                  if (('<'!=s.Here[0] || '/'!=s.Here[1]) || 'S'!=s.Here[2] || 'H'!=s.Here[3] || 'O'!=s.Here[4] || 'R'!=s.Here[5] || 'T'!=s.Here[6] || '-'!=s.Here[7] 
                      || 'N'!=s.Here[8] || 'A'!=s.Here[9] || 'M'!=s.Here[10] || 'E'!=s.Here[11]) { s.ErrExpectedEndTag("SHORT-NAME"); }
                  // Skips "</SHORT-NAME"; a '>' right after it is consumed directly.
                  s.pos2 += 12;
                  if ('>'==s.Here[0])
                  {
                     s.pos2++;
                  }
                  else
                  {
                     // Any other text before the closing '>' is passed to ScanWasteEndTag instead
                     // of being matched here.
                     s.ScanWasteEndTag();
                  }
               }
            }
         }
         else
         {
            // SHORT-NAME is the only child whose absence throws; every later child is optional and
            // its field simply stays null.
            throw new XmlScanException(Error.MissingId, "SHORT-NAME", s.baseName);
         }

         // Pops SHORT-NAME before the next slot pushes its own name.
         s.objectStackPtr--;
         s.SkipWhitespace();
         s.objectStack[++s.objectStackPtr] = "SHORT-NAME-FRAGMENTS";
         // "<SHORT-NAME-FRAGMENTS" is 21 characters, plus one for VerifyStartTag at index 21, so
         // 22.
         s.Need(22);
         if ('<'==s.Here[0] && 'S'==s.Here[1] && 'H'==s.Here[2] && 'O'==s.Here[3] && 'R'==s.Here[4] && 'T'==s.Here[5] && '-'==s.Here[6] && 'N'==s.Here[7]
            && 'A'==s.Here[8] && 'M'==s.Here[9] && 'E'==s.Here[10] && '-'==s.Here[11] && 'F'==s.Here[12] && 'R'==s.Here[13] && 'A'==s.Here[14] 
            && 'G'==s.Here[15] && 'M'==s.Here[16] && 'E'==s.Here[17] && 'N'==s.Here[18] && 'T'==s.Here[19] && 'S'==s.Here[20] && s.VerifyStartTag(21))
         {
            s.pos2 += 21;
            {
               bool b;
               // Read only when SHORT-NAME has already been read, since the slots are tried
               // strictly in sequence.
               o.m_SHORT_NAME_FRAGMENTS = CP_SOFTWARE_CLUSTER_SERVICE_RESOURCESHORT_NAME_FRAGMENTS.__FromXml(s, out b);
               if (b)
               {
                  s.Need(23);
                  if (('<'!=s.Here[0] || '/'!=s.Here[1]) || 'S'!=s.Here[2] || 'H'!=s.Here[3] || 'O'!=s.Here[4] || 'R'!=s.Here[5] || 'T'!=s.Here[6] || '-'!=s.Here[7] 
                      || 'N'!=s.Here[8] || 'A'!=s.Here[9] || 'M'!=s.Here[10] || 'E'!=s.Here[11] || '-'!=s.Here[12] || 'F'!=s.Here[13] || 'R'!=s.Here[14] || 'A'!=s.Here[15] 
                      || 'G'!=s.Here[16] || 'M'!=s.Here[17] || 'E'!=s.Here[18] || 'N'!=s.Here[19] || 'T'!=s.Here[20] || 'S'!=s.Here[21]) { s.ErrExpectedEndTag("SHORT-NAME-FRAGMENTS"); }
                  s.pos2 += 22;
                  if ('>'==s.Here[0])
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
         // "<LONG-NAME" is 10 characters, plus one for the VerifyStartTag index, so 11.
         s.Need(11);
         if ('<'==s.Here[0] && 'L'==s.Here[1] && 'O'==s.Here[2] && 'N'==s.Here[3] && 'G'==s.Here[4] && '-'==s.Here[5] && 'N'==s.Here[6] && 'A'==s.Here[7]
            && 'M'==s.Here[8] && 'E'==s.Here[9] && s.VerifyStartTag(10))
         {
            s.pos2 += 10;
            {
               bool b;
               o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml(s, out b);
               if (b)
               {
                  s.Need(12);
                  if (('<'!=s.Here[0] || '/'!=s.Here[1]) || 'L'!=s.Here[2] || 'O'!=s.Here[3] || 'N'!=s.Here[4] || 'G'!=s.Here[5] || '-'!=s.Here[6] || 'N'!=s.Here[7] 
                      || 'A'!=s.Here[8] || 'M'!=s.Here[9] || 'E'!=s.Here[10]) { s.ErrExpectedEndTag("LONG-NAME"); }
                  s.pos2 += 11;
                  if ('>'==s.Here[0])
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
         // "<DESC" is 5 characters, plus one for VerifyStartTag, so 6.
         s.Need(6);
         if ('<'==s.Here[0] && 'D'==s.Here[1] && 'E'==s.Here[2] && 'S'==s.Here[3] && 'C'==s.Here[4] && s.VerifyStartTag(5))
         {
            s.pos2 += 5;
            {
               bool b;
               o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(s, out b);
               if (b)
               {
                  s.Need(7);
                  if (('<'!=s.Here[0] || '/'!=s.Here[1]) || 'D'!=s.Here[2] || 'E'!=s.Here[3] || 'S'!=s.Here[4] || 'C'!=s.Here[5]) { s.ErrExpectedEndTag("DESC"); }
                  s.pos2 += 6;
                  if ('>'==s.Here[0])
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
         // "<CATEGORY" is 9 characters, plus one, so 10.
         s.Need(10);
         if ('<'==s.Here[0] && 'C'==s.Here[1] && 'A'==s.Here[2] && 'T'==s.Here[3] && 'E'==s.Here[4] && 'G'==s.Here[5] && 'O'==s.Here[6] && 'R'==s.Here[7]
            && 'Y'==s.Here[8] && s.VerifyStartTag(9))
         {
            s.pos2 += 9;
            {
               bool b;
               o.m_CATEGORY = CATEGORY_STRING.__FromXml(s, out b);
               if (b)
               {
                  s.Need(11);
                  if (('<'!=s.Here[0] || '/'!=s.Here[1]) || 'C'!=s.Here[2] || 'A'!=s.Here[3] || 'T'!=s.Here[4] || 'E'!=s.Here[5] || 'G'!=s.Here[6] || 'O'!=s.Here[7] 
                      || 'R'!=s.Here[8] || 'Y'!=s.Here[9]) { s.ErrExpectedEndTag("CATEGORY"); }
                  s.pos2 += 10;
                  if ('>'==s.Here[0])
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
         // "<ADMIN-DATA" is 11 characters, plus one, so 12.
         s.Need(12);
         if ('<'==s.Here[0] && 'A'==s.Here[1] && 'D'==s.Here[2] && 'M'==s.Here[3] && 'I'==s.Here[4] && 'N'==s.Here[5] && '-'==s.Here[6] && 'D'==s.Here[7]
            && 'A'==s.Here[8] && 'T'==s.Here[9] && 'A'==s.Here[10] && s.VerifyStartTag(11))
         {
            s.pos2 += 11;
            {
               bool b;
               // The type is written with its namespace because ADMIN_DATA is also the name of an
               // inherited field on this object.
               o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXml(s, out b);
               if (b)
               {
                  s.Need(13);
                  if (('<'!=s.Here[0] || '/'!=s.Here[1]) || 'A'!=s.Here[2] || 'D'!=s.Here[3] || 'M'!=s.Here[4] || 'I'!=s.Here[5] || 'N'!=s.Here[6] || '-'!=s.Here[7] 
                      || 'D'!=s.Here[8] || 'A'!=s.Here[9] || 'T'!=s.Here[10] || 'A'!=s.Here[11]) { s.ErrExpectedEndTag("ADMIN-DATA"); }
                  s.pos2 += 12;
                  if ('>'==s.Here[0])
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
         // "<INTRODUCTION" is 13 characters, plus one, so 14.
         s.Need(14);
         if ('<'==s.Here[0] && 'I'==s.Here[1] && 'N'==s.Here[2] && 'T'==s.Here[3] && 'R'==s.Here[4] && 'O'==s.Here[5] && 'D'==s.Here[6] && 'U'==s.Here[7]
            && 'C'==s.Here[8] && 'T'==s.Here[9] && 'I'==s.Here[10] && 'O'==s.Here[11] && 'N'==s.Here[12] && s.VerifyStartTag(13))
         {
            s.pos2 += 13;
            {
               bool b;
               o.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml(s, out b);
               if (b)
               {
                  s.Need(15);
                  if (('<'!=s.Here[0] || '/'!=s.Here[1]) || 'I'!=s.Here[2] || 'N'!=s.Here[3] || 'T'!=s.Here[4] || 'R'!=s.Here[5] || 'O'!=s.Here[6] || 'D'!=s.Here[7] 
                      || 'U'!=s.Here[8] || 'C'!=s.Here[9] || 'T'!=s.Here[10] || 'I'!=s.Here[11] || 'O'!=s.Here[12] || 'N'!=s.Here[13]) { s.ErrExpectedEndTag("INTRODUCTION"); }
                  s.pos2 += 14;
                  if ('>'==s.Here[0])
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
         // "<ANNOTATIONS" is 12 characters, plus one, so 13; the end check below requests 14 for
         // the extra '/'.
         s.Need(13);
         if ('<'==s.Here[0] && 'A'==s.Here[1] && 'N'==s.Here[2] && 'N'==s.Here[3] && 'O'==s.Here[4] && 'T'==s.Here[5] && 'A'==s.Here[6] && 'T'==s.Here[7]
            && 'I'==s.Here[8] && 'O'==s.Here[9] && 'N'==s.Here[10] && 'S'==s.Here[11] && s.VerifyStartTag(12))
         {
            s.pos2 += 12;
            {
               bool b;
               o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXml(s, out b);
               if (b)
               {
                  s.Need(14);
                  if (('<'!=s.Here[0] || '/'!=s.Here[1]) || 'A'!=s.Here[2] || 'N'!=s.Here[3] || 'N'!=s.Here[4] || 'O'!=s.Here[5] || 'T'!=s.Here[6] || 'A'!=s.Here[7] 
                      || 'T'!=s.Here[8] || 'I'!=s.Here[9] || 'O'!=s.Here[10] || 'N'!=s.Here[11] || 'S'!=s.Here[12]) { s.ErrExpectedEndTag("ANNOTATIONS"); }
                  s.pos2 += 13;
                  if ('>'==s.Here[0])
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
         // "<DEPENDENT-RESOURCES" is 20 characters, plus one, so 21.
         s.Need(21);
         if ('<'==s.Here[0] && 'D'==s.Here[1] && 'E'==s.Here[2] && 'P'==s.Here[3] && 'E'==s.Here[4] && 'N'==s.Here[5] && 'D'==s.Here[6] && 'E'==s.Here[7]
            && 'N'==s.Here[8] && 'T'==s.Here[9] && '-'==s.Here[10] && 'R'==s.Here[11] && 'E'==s.Here[12] && 'S'==s.Here[13] && 'O'==s.Here[14] 
            && 'U'==s.Here[15] && 'R'==s.Here[16] && 'C'==s.Here[17] && 'E'==s.Here[18] && 'S'==s.Here[19] && s.VerifyStartTag(20))
         {
            s.pos2 += 20;
            {
               bool b;
               o.m_DEPENDENT_RESOURCES = CP_SOFTWARE_CLUSTER_SERVICE_RESOURCEDEPENDENT_RESOURCES.__FromXml(s, out b);
               if (b)
               {
                  s.Need(22);
                  if (('<'!=s.Here[0] || '/'!=s.Here[1]) || 'D'!=s.Here[2] || 'E'!=s.Here[3] || 'P'!=s.Here[4] || 'E'!=s.Here[5] || 'N'!=s.Here[6] || 'D'!=s.Here[7] 
                      || 'E'!=s.Here[8] || 'N'!=s.Here[9] || 'T'!=s.Here[10] || '-'!=s.Here[11] || 'R'!=s.Here[12] || 'E'!=s.Here[13] || 'S'!=s.Here[14] || 'O'!=s.Here[15] 
                      || 'U'!=s.Here[16] || 'R'!=s.Here[17] || 'C'!=s.Here[18] || 'E'!=s.Here[19] || 'S'!=s.Here[20]) { s.ErrExpectedEndTag("DEPENDENT-RESOURCES"); }
                  s.pos2 += 21;
                  if ('>'==s.Here[0])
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
         // "<GLOBAL-RESOURCE-ID" is 19 characters, plus one, so 20.
         s.Need(20);
         if ('<'==s.Here[0] && 'G'==s.Here[1] && 'L'==s.Here[2] && 'O'==s.Here[3] && 'B'==s.Here[4] && 'A'==s.Here[5] && 'L'==s.Here[6] && '-'==s.Here[7]
            && 'R'==s.Here[8] && 'E'==s.Here[9] && 'S'==s.Here[10] && 'O'==s.Here[11] && 'U'==s.Here[12] && 'R'==s.Here[13] && 'C'==s.Here[14] 
            && 'E'==s.Here[15] && '-'==s.Here[16] && 'I'==s.Here[17] && 'D'==s.Here[18] && s.VerifyStartTag(19))
         {
            s.pos2 += 19;
            {
               bool b;
               o.m_GLOBAL_RESOURCE_ID = POSITIVE_INTEGER.__FromXml(s, out b);
               if (b)
               {
                  s.Need(21);
                  if (('<'!=s.Here[0] || '/'!=s.Here[1]) || 'G'!=s.Here[2] || 'L'!=s.Here[3] || 'O'!=s.Here[4] || 'B'!=s.Here[5] || 'A'!=s.Here[6] || 'L'!=s.Here[7] 
                      || '-'!=s.Here[8] || 'R'!=s.Here[9] || 'E'!=s.Here[10] || 'S'!=s.Here[11] || 'O'!=s.Here[12] || 'U'!=s.Here[13] || 'R'!=s.Here[14] || 'C'!=s.Here[15] 
                      || 'E'!=s.Here[16] || '-'!=s.Here[17] || 'I'!=s.Here[18] || 'D'!=s.Here[19]) { s.ErrExpectedEndTag("GLOBAL-RESOURCE-ID"); }
                  s.pos2 += 20;
                  if ('>'==s.Here[0])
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
         // "<IS-MANDATORY" is 13 characters, plus one, so 14.
         s.Need(14);
         if ('<'==s.Here[0] && 'I'==s.Here[1] && 'S'==s.Here[2] && '-'==s.Here[3] && 'M'==s.Here[4] && 'A'==s.Here[5] && 'N'==s.Here[6] && 'D'==s.Here[7]
            && 'A'==s.Here[8] && 'T'==s.Here[9] && 'O'==s.Here[10] && 'R'==s.Here[11] && 'Y'==s.Here[12] && s.VerifyStartTag(13))
         {
            s.pos2 += 13;
            {
               bool b;
               o.m_IS_MANDATORY = BOOLEAN.__FromXml(s, out b);
               if (b)
               {
                  s.Need(15);
                  if (('<'!=s.Here[0] || '/'!=s.Here[1]) || 'I'!=s.Here[2] || 'S'!=s.Here[3] || '-'!=s.Here[4] || 'M'!=s.Here[5] || 'A'!=s.Here[6] || 'N'!=s.Here[7] 
                      || 'D'!=s.Here[8] || 'A'!=s.Here[9] || 'T'!=s.Here[10] || 'O'!=s.Here[11] || 'R'!=s.Here[12] || 'Y'!=s.Here[13]) { s.ErrExpectedEndTag("IS-MANDATORY"); }
                  s.pos2 += 14;
                  if ('>'==s.Here[0])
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
         // "<RESOURCE-NEEDS-REFS" is 20 characters, plus one, so 21; this is the last slot in the
         // sequence.
         s.Need(21);
         if ('<'==s.Here[0] && 'R'==s.Here[1] && 'E'==s.Here[2] && 'S'==s.Here[3] && 'O'==s.Here[4] && 'U'==s.Here[5] && 'R'==s.Here[6] && 'C'==s.Here[7]
            && 'E'==s.Here[8] && '-'==s.Here[9] && 'N'==s.Here[10] && 'E'==s.Here[11] && 'E'==s.Here[12] && 'D'==s.Here[13] && 'S'==s.Here[14] 
            && '-'==s.Here[15] && 'R'==s.Here[16] && 'E'==s.Here[17] && 'F'==s.Here[18] && 'S'==s.Here[19] && s.VerifyStartTag(20))
         {
            s.pos2 += 20;
            {
               bool b;
               o.m_RESOURCE_NEEDS_REFS = CP_SOFTWARE_CLUSTER_SERVICE_RESOURCERESOURCE_NEEDS_REFS.__FromXml(s, out b);
               if (b)
               {
                  s.Need(22);
                  if (('<'!=s.Here[0] || '/'!=s.Here[1]) || 'R'!=s.Here[2] || 'E'!=s.Here[3] || 'S'!=s.Here[4] || 'O'!=s.Here[5] || 'U'!=s.Here[6] || 'R'!=s.Here[7] 
                      || 'C'!=s.Here[8] || 'E'!=s.Here[9] || '-'!=s.Here[10] || 'N'!=s.Here[11] || 'E'!=s.Here[12] || 'E'!=s.Here[13] || 'D'!=s.Here[14] || 'S'!=s.Here[15] 
                      || '-'!=s.Here[16] || 'R'!=s.Here[17] || 'E'!=s.Here[18] || 'F'!=s.Here[19] || 'S'!=s.Here[20]) { s.ErrExpectedEndTag("RESOURCE-NEEDS-REFS"); }
                  s.pos2 += 21;
                  if ('>'==s.Here[0])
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

         // After the last slot the scanner stands at whatever follows the recognized children; a
         // child out of sequence or repeated is not consumed here.
         s.objectStackPtr--;
         s.SkipWhitespace();
      }
      else
      {
         // For an element with no content, only trailing whitespace is skipped before returning.
         s.SkipWhitespace();
      }
         // Returns the object with every field set that was found; absent optional children stay
         // null.
         return o;
      }

      #endregion SERIALIZATION


      #region CONSTRUCTOR

      /// <summary>
      /// Creates an empty object with all child fields null; it is used by __FromXml before the
      /// fields are filled in.
      /// </summary>
      public CP_SOFTWARE_CLUSTER_SERVICE_RESOURCE() : base()
      {
      }

      #endregion CONSTRUCTOR

   }
}


#pragma warning restore 108, 162, 649, 1570, 1591
/*@}*/ /* ASLL ASLL Library */
