/*
 * Writes and parses a TRANSIENT-FAULT XML element. ToXml wraps WriteElement, which writes the S, T
 * and UUID attributes, then each non-null child element in a fixed order, then the end tag.
 * FromXml opens a scanner on a string and hands it to ScanXml. ScanXml reads the attributes in any
 * order, then tries each child once in the same fixed order the writer uses, passing each child's
 * body to that child type's own ScanXml. The out flag from ScanXml tells a caller whether the
 * element had content, and so whether the caller still has to match its end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSIENT_FAULT;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class TRANSIENT_FAULT : ARIdentifiable
{
   /// <summary>
   /// A null field means WriteElement leaves out the matching child element. ScanXml leaves the
   /// field null when that child is not found at its place in the sequence.
   /// </summary>
   protected TRANSIENT_FAULTSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
   protected POSITIVE_INTEGER	m_ID;
   protected VARIATION_POINT	m_VARIATION_POINT;
   protected TRANSIENT_FAULTPOSSIBLE_ERROR_REACTIONS	m_POSSIBLE_ERROR_REACTIONS;

   public TRANSIENT_FAULTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS 
   {
      get  {return m_SHORT_NAME_FRAGMENTS;}
      set  {m_SHORT_NAME_FRAGMENTS = value;}
   }
   public POSITIVE_INTEGER ID 
   {
      get  {return m_ID;}
      set  {m_ID = value;}
   }
   public VARIATION_POINT VARIATION_POINT 
   {
      get  {return m_VARIATION_POINT;}
      set  {m_VARIATION_POINT = value;}
   }
   public TRANSIENT_FAULTPOSSIBLE_ERROR_REACTIONS POSSIBLE_ERROR_REACTIONS 
   {
      get  {return m_POSSIBLE_ERROR_REACTIONS;}
      set  {m_POSSIBLE_ERROR_REACTIONS = value;}
   }

   /// <summary>
   /// Writes the whole element and then a CRLF. WriteElement on its own stops right after the end
   /// tag.
   /// </summary>
   public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
   {
      Guard.Check();
      
      WriteElement(sbXml, sTag, sType);

      sbXml.Append('\r', '\n');
   }
   internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
   {
      // This is a capacity estimate from the tag and attribute lengths; child elements are not
      // counted. Example: sTag "TRANSIENT-FAULT" (15 chars), S and UUID null, T of 2 chars gives
      // 5+15+5+0+5+16+8+0+15+12 = 81.
      int iSize = 5 + sTag.Length + 5 + (null == m_S ? 0 : m_S.Length*8) + 5 + (null == m_T ? 0 : m_T.Length*8) + 8 + (null == m_UUID ? 0 : m_UUID.Length*8) + 15 + 12;
      sbXml.EnsureCapacity((uint) iSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's declared type differs from TRANSIENT-FAULT.
      // When the declared type already matches, the tag carries no type attribute.
      if ("TRANSIENT-FAULT" != sType)
      {
         sbXml.Append(@" xsi:type=""TRANSIENT-FAULT""");
      }
      // Each attribute is written only when its value is non-null, and its value is escaped.
      // ScanXml accepts these three attributes in any order.
      if (null != m_S)
      {
         sbXml.Append(@" S="""); 
         sbXml.AppendEscaped(m_S);
         sbXml.Append('"');
      }
      if (null != m_T)
      {
         sbXml.Append(@" T="""); 
         sbXml.AppendEscaped(m_T);
         sbXml.Append('"');
      }
      if (null != m_UUID)
      {
         sbXml.Append(@" UUID="""); 
         sbXml.AppendEscaped(m_UUID);
         sbXml.Append('"');
      }
      // The start tag is always closed with '>' plus CRLF, so this writer never emits a
      // self-closing tag, even when every child is null.
      sbXml.Append('>', '\r', '\n');

      // The children are written in the exact order ScanXml looks for them. ScanXml tries each
      // child only once, at its own slot, so reordering these blocks without changing ScanXml
      // would make the output unreadable by it.
      if (null != m_SHORT_NAME)
      {
         m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
      }
      if (null != m_SHORT_NAME_FRAGMENTS)
      {
         m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
      }
      if (null != m_LONG_NAME)
      {
         m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
      }
      if (null != m_DESC)
      {
         m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (null != m_CATEGORY)
      {
         m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
      }
      if (null != m_ADMIN_DATA)
      {
         m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
      }
      if (null != m_INTRODUCTION)
      {
         m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
      }
      if (null != m_ANNOTATIONS)
      {
         m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
      }
      if (null != m_ID)
      {
         m_ID.ToXml(sbXml, @"ID", @"POSITIVE-INTEGER");
      }
      if (null != m_VARIATION_POINT)
      {
         m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");
      }
      if (null != m_POSSIBLE_ERROR_REACTIONS)
      {
         m_POSSIBLE_ERROR_REACTIONS.ToXml(sbXml, @"POSSIBLE-ERROR-REACTIONS");
      }

      sbXml.AppendEndTag(sTag);
   }

   /// <summary>
   /// Parses a standalone TRANSIENT-FAULT from a string. The scanner is disposed by the using block
   /// once ScanXml returns.
   /// </summary>
   public static TRANSIENT_FAULT FromXml(string sXml)
   {
      Guard.Check();
      
      using (XmlScanner s = new XmlScanner(sXml, @"TRANSIENT-FAULT", false))
      {
         bool bScanEndTag;
         // The end-tag flag is not used here; the root's closing tag is left to the scanner.
         return ScanXml(s, out bScanEndTag);
      }
   }

   /// <summary>
   /// Precondition: the scanner stands just after the element name inside the start tag. This is
   /// the position each child ScanXml below is given, once "&lt;" and its name have been consumed.
   /// The out flag reports whether the element had content.
   /// </summary>
   internal static TRANSIENT_FAULT ScanXml(XmlScanner s, out bool bScanEndTag)
   {
      unsafe
      {
         TRANSIENT_FAULT o = new TRANSIENT_FAULT();
         // attributes
         bool bS = false;
         bool bT = false;
         bool bUUID = false;
         // Each pass handles one attribute, or skips it. The loop ends only on '>' or "/>".
         for ( ; ; )
         {
            s.SkipWhitespace();
            // Five characters cover the widest check in this loop, the UUID test: a long read
            // spans four characters and one more character follows it.
            s.EnsureCapacity(5);
            // CurrentAttribute is set before each test so the scanner knows which attribute is
            // being tried.
            s.CurrentAttribute = "S";
            // Two characters are compared as one uint. No whitespace is allowed between the
            // attribute name and '='.
            if ((*((uint *) (s.Buffer + s.Position))) == (uint) (((ushort)'S') | (((ushort)'='))<<16))
            {
               s.Position += 2;
               if (bS) throw new XmlScanException(Error.XML_ERROR_DUPLICATED_ATTRIBUTE, "S", s.Location);
               o.m_S = s.ReadAttributeValue();
               bS = true;
            }
            else
            {
               s.CurrentAttribute = "T";
               if ((*((uint *) (s.Buffer + s.Position))) == (uint) (((ushort)'T') | (((ushort)'='))<<16))
               {
                  s.Position += 2;
                  if (bT) throw new XmlScanException(Error.XML_ERROR_DUPLICATED_ATTRIBUTE, "T", s.Location);
                  o.m_T = s.ReadAttributeValue();
                  bT = true;
               }
               else
               {
                  s.CurrentAttribute = "UUID";
                  // The first character is tested, then four characters are compared as one long
                  // against a fixed constant, then the character after them must be '='.
                  if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'U' && *((long *) (s.Buffer + s.Position))-19140611954507861L == 0L && (*((ushort *) (s.Buffer + s.Position + 4))) == (ushort)'=')
                  {
                     s.Position += 5;
                     if (bUUID) throw new XmlScanException(Error.XML_ERROR_DUPLICATED_ATTRIBUTE, "UUID", s.Location);
                     o.m_UUID = s.ReadAttributeValue();
                     bUUID = true;
                  }
                  else if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'>' || (*((ushort *) (s.Buffer + s.Position))) == (ushort)'/' && (*((ushort *) (s.Buffer + s.Position + 1))) == (ushort)'>')
                  {
                     break;
                  }
                  else
                  {
                     // Any other attribute is passed over. This includes the xsi:type that
                     // WriteElement adds when sType differs, since it matches none of the tests
                     // above.
                     s.SkipAttribute(); // skip attribute
                  }
               }
            }
         }
         // CurrentAttribute is cleared so later errors are not reported against the last attribute
         // tried.
         s.CurrentAttribute = null;

         // scan /
         bScanEndTag = true;
         if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'>')
         {
            s.Position += 1;
         }
         else
         {
            bScanEndTag = s.ScanTagClose();
         }

         // elements
         if (bScanEndTag)
         {
            s.SkipWhitespace();
            s.Depth += 1;
            s.ElementPath[s.Depth] = "SHORT-NAME";
            // The count requested equals the characters the following match inspects: '<', the ten
            // name characters and the one IsNameEnd looks at. Keep the two in step when editing.
            s.EnsureCapacity(12);
            // Fixed-width reads are compared with constants after '<'. IsNameEnd is then checked
            // at offset 11, right after the name.
            if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'<' && *((long *) (s.Buffer + s.Position + 1))-23081287397408851L == 0L && *((long *) (s.Buffer + s.Position + 5))-18296208496590932L == 0L && (*((uint *) (s.Buffer + s.Position + 9))) == 4522061U && s.IsNameEnd(11))
            {
               // 11 is '<' plus the ten characters of SHORT-NAME. The child's attributes start
               // here.
               s.Position += 11;
               bool bContinue;
               // bContinue true means the child had content, so its end tag is still in the input
               // and must be matched here.
               o.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bContinue);
               if (bContinue)
               {
                  s.EnsureCapacity(13);
                  // Each fixed-width read has its constant subtracted, and the differences are
                  // ORed together. Any nonzero result means the end tag does not match, and
                  // EndTagMismatch is called. The reads span 13 characters, which is the
                  // EnsureCapacity count above.
                  if ((((uint)*((uint *) (s.Buffer + s.Position))-3080252U)| (*((long *) (s.Buffer + s.Position + 2))-23081287397408851L)| (*((long *) (s.Buffer + s.Position + 6))-18296208496590932L)| ((uint)*((uint *) (s.Buffer + s.Position + 10))-4522061U)) != 0) s.EndTagMismatch("SHORT-NAME");
                  // 12 is "</" plus the ten name characters.
                  s.Position += 12;
                  // The '>' is taken directly when it follows at once. Otherwise SkipToTagEnd
                  // passes over whatever lies before it.
                  if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'>')
                  {
                     s.Position += 1;
                  }
                  else
                  {
                     s.SkipToTagEnd();
                  }
               }
            }
            else
            {
               // SHORT-NAME is the only child whose absence throws. Every later slot has no else
               // branch and leaves its field null.
               throw new XmlScanException(Error.XML_ERROR_ELEMENT_MANDATORY, "SHORT-NAME", s.Location);
            }
            s.Depth -= 1;
            s.SkipWhitespace();
            s.Depth += 1;
            s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
            s.EnsureCapacity(22);
            // The match is '<' and five long reads over the 20-character name, then IsNameEnd at
            // offset 21.
            if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'<' && *((long *) (s.Buffer + s.Position + 1))-23081287397408851L == 0L && *((long *) (s.Buffer + s.Position + 5))-18296208496590932L == 0L && *((long *) (s.Buffer + s.Position + 9))-19703441647796301L == 0L && *((long *) (s.Buffer + s.Position + 13))-21673878153658450L == 0L && *((long *) (s.Buffer + s.Position + 17))-23362783849349189L == 0L && s.IsNameEnd(21))
            {
               // 21 is '<' plus 20 name characters. The end tag below is 22 characters, with 23
               // reserved to include the character after it.
               s.Position += 21;
               bool bContinue;
               o.m_SHORT_NAME_FRAGMENTS = TRANSIENT_FAULTSHORT_NAME_FRAGMENTS.ScanXml(s, out bContinue);
               if (bContinue)
               {
                  s.EnsureCapacity(23);
                  if ((((uint)*((uint *) (s.Buffer + s.Position))-3080252U)| (*((long *) (s.Buffer + s.Position + 2))-23081287397408851L)| (*((long *) (s.Buffer + s.Position + 6))-18296208496590932L)| (*((long *) (s.Buffer + s.Position + 10))-19703441647796301L)| (*((long *) (s.Buffer + s.Position + 14))-21673878153658450L)| (*((long *) (s.Buffer + s.Position + 18))-23362783849349189L)) != 0) s.EndTagMismatch("SHORT-NAME-FRAGMENTS");
                  s.Position += 22;
                  if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'>')
                  {
                     s.Position += 1;
                  }
                  else
                  {
                     s.SkipToTagEnd();
                  }
               }
            }
            s.Depth -= 1;
            s.SkipWhitespace();
            s.Depth += 1;
            s.ElementPath[s.Depth] = "LONG-NAME";
            s.EnsureCapacity(11);
            // The match is '<', two long reads and a single character for the nine-character
            // LONG-NAME, then IsNameEnd at offset 10.
            if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'<' && *((long *) (s.Buffer + s.Position + 1))-19985058359083084L == 0L && *((long *) (s.Buffer + s.Position + 5))-21673852384706605L == 0L && (*((ushort *) (s.Buffer + s.Position + 9))) == (ushort)'E' && s.IsNameEnd(10))
            {
               s.Position += 10;
               bool bContinue;
               o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bContinue);
               if (bContinue)
               {
                  s.EnsureCapacity(12);
                  // Here the last character of the end tag is compared as a ushort and widened to
                  // uint before being ORed with the other differences.
                  if ((((uint)*((uint *) (s.Buffer + s.Position))-3080252U)| (*((long *) (s.Buffer + s.Position + 2))-19985058359083084L)| (*((long *) (s.Buffer + s.Position + 6))-21673852384706605L)| (uint)((ushort)*((ushort *) (s.Buffer + s.Position + 10))-69)) != 0) s.EndTagMismatch("LONG-NAME");
                  s.Position += 11;
                  if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'>')
                  {
                     s.Position += 1;
                  }
                  else
                  {
                     s.SkipToTagEnd();
                  }
               }
            }
            s.Depth -= 1;
            s.SkipWhitespace();
            s.Depth += 1;
            s.ElementPath[s.Depth] = "DESC";
            s.EnsureCapacity(6);
            // DESC needs only one long read after '<'. The start tag prefix is 5 characters and
            // the end tag 6.
            if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'<' && *((long *) (s.Buffer + s.Position + 1))-18859179926421572L == 0L && s.IsNameEnd(5))
            {
               s.Position += 5;
               bool bContinue;
               o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bContinue);
               if (bContinue)
               {
                  s.EnsureCapacity(7);
                  if ((((uint)*((uint *) (s.Buffer + s.Position))-3080252U)| (*((long *) (s.Buffer + s.Position + 2))-18859179926421572L)) != 0) s.EndTagMismatch("DESC");
                  s.Position += 6;
                  if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'>')
                  {
                     s.Position += 1;
                  }
                  else
                  {
                     s.SkipToTagEnd();
                  }
               }
            }
            s.Depth -= 1;
            s.SkipWhitespace();
            s.Depth += 1;
            s.ElementPath[s.Depth] = "CATEGORY";
            s.EnsureCapacity(10);
            // CATEGORY: '<' and two long reads give a 9-character prefix. The end tag "</" plus 8
            // characters is 10.
            if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'<' && *((long *) (s.Buffer + s.Position + 1))-19422134174548035L == 0L && *((long *) (s.Buffer + s.Position + 5))-25051625119744071L == 0L && s.IsNameEnd(9))
            {
               s.Position += 9;
               bool bContinue;
               o.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bContinue);
               if (bContinue)
               {
                  s.EnsureCapacity(11);
                  if ((((uint)*((uint *) (s.Buffer + s.Position))-3080252U)| (*((long *) (s.Buffer + s.Position + 2))-19422134174548035L)| (*((long *) (s.Buffer + s.Position + 6))-25051625119744071L)) != 0) s.EndTagMismatch("CATEGORY");
                  s.Position += 10;
                  if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'>')
                  {
                     s.Position += 1;
                  }
                  else
                  {
                     s.SkipToTagEnd();
                  }
               }
            }
            s.Depth -= 1;
            s.SkipWhitespace();
            s.Depth += 1;
            s.ElementPath[s.Depth] = "ADMIN-DATA";
            s.EnsureCapacity(12);
            // ADMIN-DATA uses the same layout as SHORT-NAME: two long reads and a uint for a
            // ten-character name.
            if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'<' && *((long *) (s.Buffer + s.Position + 1))-20548004016816193L == 0L && *((long *) (s.Buffer + s.Position + 5))-18296165546917966L == 0L && (*((uint *) (s.Buffer + s.Position + 9))) == 4259924U && s.IsNameEnd(11))
            {
               s.Position += 11;
               bool bContinue;
               o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bContinue);
               if (bContinue)
               {
                  s.EnsureCapacity(13);
                  if ((((uint)*((uint *) (s.Buffer + s.Position))-3080252U)| (*((long *) (s.Buffer + s.Position + 2))-20548004016816193L)| (*((long *) (s.Buffer + s.Position + 6))-18296165546917966L)| ((uint)*((uint *) (s.Buffer + s.Position + 10))-4259924U)) != 0) s.EndTagMismatch("ADMIN-DATA");
                  s.Position += 12;
                  if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'>')
                  {
                     s.Position += 1;
                  }
                  else
                  {
                     s.SkipToTagEnd();
                  }
               }
            }
            s.Depth -= 1;
            s.SkipWhitespace();
            s.Depth += 1;
            s.ElementPath[s.Depth] = "INTRODUCTION";
            s.EnsureCapacity(14);
            // INTRODUCTION: three long reads cover the twelve name characters, so the start prefix
            // is 13 characters and the end tag 14.
            if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'<' && *((long *) (s.Buffer + s.Position + 1))-23081308872638537L == 0L && *((long *) (s.Buffer + s.Position + 5))-18859188516290639L == 0L && *((long *) (s.Buffer + s.Position + 9))-21955387490631764L == 0L && s.IsNameEnd(13))
            {
               s.Position += 13;
               bool bContinue;
               o.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bContinue);
               if (bContinue)
               {
                  s.EnsureCapacity(15);
                  if ((((uint)*((uint *) (s.Buffer + s.Position))-3080252U)| (*((long *) (s.Buffer + s.Position + 2))-23081308872638537L)| (*((long *) (s.Buffer + s.Position + 6))-18859188516290639L)| (*((long *) (s.Buffer + s.Position + 10))-21955387490631764L)) != 0) s.EndTagMismatch("INTRODUCTION");
                  s.Position += 14;
                  if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'>')
                  {
                     s.Position += 1;
                  }
                  else
                  {
                     s.SkipToTagEnd();
                  }
               }
            }
            s.Depth -= 1;
            s.SkipWhitespace();
            s.Depth += 1;
            s.ElementPath[s.Depth] = "ANNOTATIONS";
            s.EnsureCapacity(13);
            // ANNOTATIONS is eleven characters long: two long reads, a uint, then one more
            // character before IsNameEnd at offset 12.
            if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'<' && *((long *) (s.Buffer + s.Position + 1))-22236858172702785L == 0L && *((long *) (s.Buffer + s.Position + 5))-20548034081390676L == 0L && (*((uint *) (s.Buffer + s.Position + 9))) == 5111887U && (*((ushort *) (s.Buffer + s.Position + 11))) == (ushort)'S' && s.IsNameEnd(12))
            {
               s.Position += 12;
               bool bContinue;
               o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bContinue);
               if (bContinue)
               {
                  s.EnsureCapacity(14);
                  if ((((uint)*((uint *) (s.Buffer + s.Position))-3080252U)| (*((long *) (s.Buffer + s.Position + 2))-22236858172702785L)| (*((long *) (s.Buffer + s.Position + 6))-20548034081390676L)| ((uint)*((uint *) (s.Buffer + s.Position + 10))-5111887U)| (((uint)*((ushort *) (s.Buffer + s.Position + 12)))-83)) != 0) s.EndTagMismatch("ANNOTATIONS");
                  s.Position += 13;
                  if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'>')
                  {
                     s.Position += 1;
                  }
                  else
                  {
                     s.SkipToTagEnd();
                  }
               }
            }
            s.Depth -= 1;
            s.SkipWhitespace();
            s.Depth += 1;
            s.ElementPath[s.Depth] = "ID";
            s.EnsureCapacity(4);
            // ID fits in one uint read, so the prefix is 3 characters and the end tag 4.
            if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'<' && (*((uint *) (s.Buffer + s.Position + 1))) == 4456521U && s.IsNameEnd(3))
            {
               s.Position += 3;
               bool bContinue;
               o.m_ID = POSITIVE_INTEGER.ScanXml(s, out bContinue);
               if (bContinue)
               {
                  s.EnsureCapacity(5);
                  // With only two reads, the mismatch test here uses two inequality checks instead
                  // of ORing the differences together.
                  if ((*((uint *) (s.Buffer + s.Position))) != 3080252U || (*((uint *) (s.Buffer + s.Position + 2))) != 4456521U) s.EndTagMismatch("ID");
                  s.Position += 4;
                  if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'>')
                  {
                     s.Position += 1;
                  }
                  else
                  {
                     s.SkipToTagEnd();
                  }
               }
            }
            s.Depth -= 1;
            s.SkipWhitespace();
            s.Depth += 1;
            s.ElementPath[s.Depth] = "VARIATION-POINT";
            s.EnsureCapacity(17);
            // VARIATION-POINT is fifteen characters long: three long reads, a uint and a final
            // character, then IsNameEnd at offset 16.
            if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'<' && *((long *) (s.Buffer + s.Position + 1))-20548025491456086L == 0L && *((long *) (s.Buffer + s.Position + 5))-22236836698259521L == 0L && *((long *) (s.Buffer + s.Position + 9))-22236866760474702L == 0L && (*((uint *) (s.Buffer + s.Position + 13))) == 5111881U && (*((ushort *) (s.Buffer + s.Position + 15))) == (ushort)'T' && s.IsNameEnd(16))
            {
               s.Position += 16;
               bool bContinue;
               o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bContinue);
               if (bContinue)
               {
                  s.EnsureCapacity(18);
                  if ((((uint)*((uint *) (s.Buffer + s.Position))-3080252U)| (*((long *) (s.Buffer + s.Position + 2))-20548025491456086L)| (*((long *) (s.Buffer + s.Position + 6))-22236836698259521L)| (*((long *) (s.Buffer + s.Position + 10))-22236866760474702L)| ((uint)*((uint *) (s.Buffer + s.Position + 14))-5111881U)| (((uint)*((ushort *) (s.Buffer + s.Position + 16)))-84)) != 0) s.EndTagMismatch("VARIATION-POINT");
                  s.Position += 17;
                  if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'>')
                  {
                     s.Position += 1;
                  }
                  else
                  {
                     s.SkipToTagEnd();
                  }
               }
            }
            s.Depth -= 1;
            s.SkipWhitespace();
            s.Depth += 1;
            s.ElementPath[s.Depth] = "POSSIBLE-ERROR-REACTIONS";
            s.EnsureCapacity(26);
            // POSSIBLE-ERROR-REACTIONS is the longest name: six long reads cover 24 characters, so
            // the prefix is 25 and the end tag 26.
            if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'<' && *((long *) (s.Buffer + s.Position + 1))-23362779554447440L == 0L && *((long *) (s.Buffer + s.Position + 5))-19422099814875209L == 0L && *((long *) (s.Buffer + s.Position + 9))-23081300282114093L == 0L && *((long *) (s.Buffer + s.Position + 13))-23081141369176143L == 0L && *((long *) (s.Buffer + s.Position + 17))-23644185810763845L == 0L && *((long *) (s.Buffer + s.Position + 21))-23362758079610953L == 0L && s.IsNameEnd(25))
            {
               s.Position += 25;
               bool bContinue;
               o.m_POSSIBLE_ERROR_REACTIONS = TRANSIENT_FAULTPOSSIBLE_ERROR_REACTIONS.ScanXml(s, out bContinue);
               if (bContinue)
               {
                  s.EnsureCapacity(27);
                  if ((((uint)*((uint *) (s.Buffer + s.Position))-3080252U)| (*((long *) (s.Buffer + s.Position + 2))-23362779554447440L)| (*((long *) (s.Buffer + s.Position + 6))-19422099814875209L)| (*((long *) (s.Buffer + s.Position + 10))-23081300282114093L)| (*((long *) (s.Buffer + s.Position + 14))-23081141369176143L)| (*((long *) (s.Buffer + s.Position + 18))-23644185810763845L)| (*((long *) (s.Buffer + s.Position + 22))-23362758079610953L)) != 0) s.EndTagMismatch("POSSIBLE-ERROR-REACTIONS");
                  s.Position += 26;
                  if ((*((ushort *) (s.Buffer + s.Position))) == (ushort)'>')
                  {
                     s.Position += 1;
                  }
                  else
                  {
                     s.SkipToTagEnd();
                  }
               }
            }
            // After the last slot, Depth is back at its entry value. Anything left before this
            // element's own end tag is not consumed here.
            s.Depth -= 1;
            s.SkipWhitespace();
         }
         else
         {
            // For a self-closed element no children are read. Every child field stays null, and
            // the SHORT-NAME requirement is not applied in this branch.
            s.SkipWhitespace();
         }
         // The object is returned with only the attributes and children found set. The caller uses
         // bScanEndTag to decide whether to match this element's end tag.
         return o;
      } // end of unsafe
   }

}
} // end of namespace ValreRex.ASLL
