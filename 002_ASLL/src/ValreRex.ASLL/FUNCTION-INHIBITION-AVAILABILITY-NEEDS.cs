/*
 * Converts an identifiable element to and from XML text: the element has optional S, T and UUID
 * attributes and a fixed sequence of child elements. Writing goes through ToXml, which appends the
 * element and then a line break. WriteXml emits the start tag with its attributes, then each
 * non-null child through that child's own ToXml, then the end tag. Reading starts at
 * FromXml(string), which wraps the text in a scanner and hands it to the scanner-based FromXml.
 * That overload reads attributes in any order, then children in one fixed order, delegating each
 * child to its type's FromXml and reading the child's end tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FUNCTION_INHIBITION_AVAILABILITY_NEEDS;
namespace ValreRex.ASLL
{

   using ValreRex.Xml.Helper;

   /// <summary>
   /// Adds two optional children to the data used from the base type: SHORT-NAME-FRAGMENTS goes
   /// right after SHORT-NAME, and CONTROLLED-FID-REF goes last.
   /// </summary>
   public class FUNCTION_INHIBITION_AVAILABILITY_NEEDS : ARIdentifiable
   {
      /// <summary>
      /// Null means the child is left out on write; it also stays null when the element is absent
      /// on read.
      /// </summary>
      protected FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
      protected FUNCTION_INHIBITION_AVAILABILITY_NEEDSCONTROLLED_FID_REF m_CONTROLLED_FID_REF = null;

      public FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
         get { return m_SHORT_NAME_FRAGMENTS; }
         set { m_SHORT_NAME_FRAGMENTS = value; }
      }

      public FUNCTION_INHIBITION_AVAILABILITY_NEEDSCONTROLLED_FID_REF CONTROLLED_FID_REF
      {
         get { return m_CONTROLLED_FID_REF; }
         set { m_CONTROLLED_FID_REF = value; }
      }
      /// <summary>
      /// Calls VToolbox.INSTANCE.require() before any work, as FromXml(string) does, while the
      /// internal overloads skip it; the CR LF after the element is added only here, not by
      /// WriteXml.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();

         WriteXml(sbXml, sTag, sType);
         sbXml.Append('\r', '\n');
      }

      internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Capacity estimate passed to Reserve: fixed amounts for punctuation and names plus eight
         // per attribute character. With a ten-character tag, S of length 3 and T and UUID null:
         // 5+10+5+24+5+0+8+0+38+12 = 107.
         int iLength =
            5 + sTag.Length +
            5 + (m_S != null ? m_S.Length * 8 : 0) +
            5 + (m_T != null ? m_T.Length * 8 : 0) +
            8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +
            38 +
            12;
         {
            sbXml.Reserve((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs, so a caller
            // passing this element's own type name gets a bare tag.
            if (sType != "FUNCTION-INHIBITION-AVAILABILITY-NEEDS")
            {
               sbXml.Append(" xsi:type=\"FUNCTION-INHIBITION-AVAILABILITY-NEEDS\"");
            }
            // Each attribute is emitted only when set, with its value escaped, in the order S, T,
            // UUID; the reader accepts them in any order.
            if (m_S != null)
            {
               sbXml.Append(" S=\"");
               sbXml.AppendEscaped(m_S);
               sbXml.Append('"');
            }
            if (m_T != null)
            {
               sbXml.Append(" T=\"");
               sbXml.AppendEscaped(m_T);
               sbXml.Append('"');
            }
            if (m_UUID != null)
            {
               sbXml.Append(" UUID=\"");
               sbXml.AppendEscaped(m_UUID);
               sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // Children are written in the exact order FromXml tries its slots. The reader tries
            // each slot once in sequence, so reordering these calls would produce text that cannot
            // be read back in full.
            if (m_SHORT_NAME != null)
            {
               m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
               m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
               m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
               m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
               m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
               m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
               m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
               m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_CONTROLLED_FID_REF != null)
            {
               m_CONTROLLED_FID_REF.ToXml(sbXml, "CONTROLLED-FID-REF", "FUNCTION-INHIBITION-AVAILABILITY-NEEDSCONTROLLED-FID-REF");
            }
            // Closes with the same tag name the caller passed in, not a fixed name.
            sbXml.AppendEndTag(sTag);
         }
      }

      public static FUNCTION_INHIBITION_AVAILABILITY_NEEDS FromXml(string sXml)
      {
         global::ValreRex.ASLL.VToolbox.INSTANCE.require();

         // The scanner is disposed when parsing ends or throws; this caller has no use for the
         // end-tag flag from the inner parse, so it is dropped.
         using (XmlScanner s = new XmlScanner(sXml, "FUNCTION-INHIBITION-AVAILABILITY-NEEDS", false))
         {
            bool bDummy;
            return FromXml(s, out bDummy);
         }
      }
      /// <summary>
      /// Expects the cursor s.iI just past the element name, as the child slots below leave it for
      /// their own child parsers. Reads attributes, then children if the start tag is not closed at
      /// once. bScanEndTag tells the caller whether the element's own end tag is still left to
      /// read.
      /// </summary>
      internal static unsafe FUNCTION_INHIBITION_AVAILABILITY_NEEDS FromXml(XmlScanner s, out bool bScanEndTag)
      {
         FUNCTION_INHIBITION_AVAILABILITY_NEEDS result = new FUNCTION_INHIBITION_AVAILABILITY_NEEDS();
         // One flag per attribute, so a second occurrence throws DuplicateAttribute instead of
         // overwriting the first value.
         bool bS = false;
         bool bT = false;
         bool bUUID = false;

         while (true)
         {
            s.SkipWhitespace();
            // Reserving 5 covers the widest read in this loop: the UUID test's long at iI plus a
            // ushort at iI + 4.
            s.EnsureReserve(5);
            s.Tag = "S";
            // s.Tag holds the name of the attribute under test and is cleared once the loop ends.
            if (*(uint*)&s.sXml[s.iI] == 3997779u)//"S="
            {
               s.iI += 2;
               if (bS)
               {
                  throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sFile);
               }
               result.m_S = s.ScanXmlString36();
               bS = true;
            }
            else
            {
               s.Tag = "T";
               if (*(uint*)&s.sXml[s.iI] == 3997780u)//"T="
               {
                  s.iI += 2;
                  if (bT)
                  {
                     throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sFile);
                  }
                  result.m_T = s.ScanXmlString36();
                  bT = true;
               }
               else
               {
                  s.Tag = "UUID";
                  // First checks one character, then ORs two differences so that a single compare
                  // to zero confirms the whole name. The ushort difference is widened through uint
                  // so any mismatch stays nonzero in the OR. The cursor then advances 5, the
                  // name's four characters plus one.
                  if (*(ushort*)&s.sXml[s.iI] == 85 && ((*(long*)&s.sXml[s.iI] - 19140611954507861L) | (long)(ulong)(uint)(*(ushort*)&s.sXml[s.iI + 4] - 61)) == 0L)
                  {
                     s.iI += 5;
                     if (bUUID)
                     {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.sFile);
                     }
                     result.m_UUID = s.ScanXmlString36();
                     bUUID = true;
                  }
                  else
                  {
                     // When no known attribute matches, the loop ends at either form of start-tag
                     // end. Anything else is skipped as an unknown attribute, so unknown
                     // attributes never raise an error here.
                     if (*(ushort*)&s.sXml[s.iI] == 62 || *(ushort*)&s.sXml[s.iI] == 47 && *(ushort*)&s.sXml[s.iI + 1] == 62)
                     {
                        break;
                     }
                     s.SkipAttribute();
                  }
               }
            }
         }
         s.Tag = null;
         bScanEndTag = true;
         // One terminator form means children follow: the cursor steps over it and bScanEndTag
         // stays true. Otherwise ScanXmlEndPart reads the rest, and its result decides whether
         // children are read.
         if (*(ushort*)&s.sXml[s.iI] == 62)
         {
            s.iI++;
         }
         else
         {
            bScanEndTag = s.ScanXmlEndPart();
         }
         if (bScanEndTag)
         {
            s.SkipWhitespace();
            // Each child slot pushes its name onto s.asPath while it parses and pops it
            // afterwards. This keeps iPathDepth balanced whether or not the child is present.
            s.iPathDepth++;
            s.asPath[s.iPathDepth] = "SHORT-NAME";
            // Each reserve is one more than the opening advance, and every slot's advances follow
            // its name length. SHORT-NAME has 10 characters, so the start advance is 11 and the
            // close advance 12; LONG-NAME's 9 give 10 and 11.
            s.EnsureReserve(12);
            // Compares chunks of text at the cursor with packed constants and ORs the differences,
            // so zero means a match. IsAhead must also hold for the advance length.
            if (*(ushort*)&s.sXml[s.iI] == 60 && *(ushort*)&s.sXml[s.iI + 4] == 82 && (*(long*)&s.sXml[s.iI + 1] - 23081287397408851L | *(long*)&s.sXml[s.iI + 5] - 18296208496590932L | (long)(ulong)(*(uint*)&s.sXml[s.iI + 9] - 4522061u)) == 0L && s.IsAhead(11u))
            {
               s.iI += 11;
               bool bScanEndTag2;
               // The child parser gets the cursor right after this slot's name and reports in
               // bScanEndTag2 whether its end tag remains.
               result.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXml(s, out bScanEndTag2);
               // True means the child left its end tag unread, and it must be handled here. The
               // tag must match this slot's name, else ThrowUnknownElement, and be followed by the
               // terminator, else ThrowEndTagError. False means nothing is closed here.
               if (bScanEndTag2)
               {
                  s.EnsureReserve(13);
                  // The close test uses the same packed constants at offsets shifted by one, after
                  // a leading uint check, and ORs every difference so any mismatch fails.
                  if (((long)(ulong)(*(uint*)&s.sXml[s.iI] - 3080252u) | *(long*)&s.sXml[s.iI + 2] - 23081287397408851L | *(long*)&s.sXml[s.iI + 6] - 18296208496590932L | (long)(ulong)(*(uint*)&s.sXml[s.iI + 10] - 4522061u)) != 0L)
                  {
                     s.ThrowUnknownElement("SHORT-NAME");
                  }
                  s.iI += 12;
                  if (*(ushort*)&s.sXml[s.iI] == 62)
                  {
                     s.iI++;
                  }
                  else
                  {
                     s.ThrowEndTagError();
                  }
               }
            }
            else
            {
               // SHORT-NAME is the only required child; without it, parsing throws ExpectedElement
               // rather than returning a partial object.
               throw new XmlScanException(ValreRex.Xml.Helper.Error.ExpectedElement, "SHORT-NAME", s.sFile);
            }
            s.iPathDepth--;

            s.SkipWhitespace();
            s.iPathDepth++;
            s.asPath[s.iPathDepth] = "SHORT-NAME-FRAGMENTS";
            s.EnsureReserve(22);
            // Optional slot: when the name does not match, the field stays null and the cursor is
            // unchanged for the next slot. The advances of 21 and 22 follow the name's 20
            // characters.
            if (*(ushort*)&s.sXml[s.iI] == 60 && *(ushort*)&s.sXml[s.iI + 4] == 82 && (*(long*)&s.sXml[s.iI + 1] - 23081287397408851L | *(long*)&s.sXml[s.iI + 5] - 18296208496590932L | *(long*)&s.sXml[s.iI + 9] - 19703441647796301L | *(long*)&s.sXml[s.iI + 13] - 21673878153658450L | *(long*)&s.sXml[s.iI + 17] - 23362783849349189L) == 0L && s.IsAhead(21u))
            {
               s.iI += 21;
               bool bScanEndTag3;
               // The nested type parses this child's own content; only its closing tag is matched
               // here.
               result.m_SHORT_NAME_FRAGMENTS = FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag3);
               if (bScanEndTag3)
               {
                  s.EnsureReserve(23);
                  if (((long)(ulong)(*(uint*)&s.sXml[s.iI] - 3080252u) | *(long*)&s.sXml[s.iI + 2] - 23081287397408851L | *(long*)&s.sXml[s.iI + 6] - 18296208496590932L | *(long*)&s.sXml[s.iI + 10] - 19703441647796301L | *(long*)&s.sXml[s.iI + 14] - 21673878153658450L | *(long*)&s.sXml[s.iI + 18] - 23362783849349189L) != 0L)
                  {
                     s.ThrowUnknownElement("SHORT-NAME-FRAGMENTS");
                  }
                  s.iI += 22;
                  if (*(ushort*)&s.sXml[s.iI] == 62)
                  {
                     s.iI++;
                  }
                  else
                  {
                     s.ThrowEndTagError();
                  }
               }
            }
            s.iPathDepth--;

            s.SkipWhitespace();
            s.iPathDepth++;
            s.asPath[s.iPathDepth] = "LONG-NAME";
            s.EnsureReserve(11);
            // Each later slot repeats the same sequence of match, delegate and close, with its own
            // name and child type.
            if (*(ushort*)&s.sXml[s.iI] == 60 && *(ushort*)&s.sXml[s.iI + 4] == 71 && (*(long*)&s.sXml[s.iI + 1] - 19985058359083084L | *(long*)&s.sXml[s.iI + 5] - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)&s.sXml[s.iI + 9] - 69)) == 0L && s.IsAhead(10u))
            {
               s.iI += 10;
               bool bScanEndTag4;
               result.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag4);
               if (bScanEndTag4)
               {
                  s.EnsureReserve(12);
                  if (((long)(ulong)(*(uint*)&s.sXml[s.iI] - 3080252u) | *(long*)&s.sXml[s.iI + 2] - 19985058359083084L | *(long*)&s.sXml[s.iI + 6] - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)&s.sXml[s.iI + 10] - 69)) != 0L)
                  {
                     s.ThrowUnknownElement("LONG-NAME");
                  }
                  s.iI += 11;
                  if (*(ushort*)&s.sXml[s.iI] == 62)
                  {
                     s.iI++;
                  }
                  else
                  {
                     s.ThrowEndTagError();
                  }
               }
            }
            s.iPathDepth--;

            s.SkipWhitespace();
            s.iPathDepth++;
            s.asPath[s.iPathDepth] = "DESC";
            s.EnsureReserve(6);
            if (*(ushort*)&s.sXml[s.iI] == 60 && *(ushort*)&s.sXml[s.iI + 4] == 67 && *(long*)&s.sXml[s.iI + 1] - 18859179926421572L == 0L && s.IsAhead(5u))
            {
               s.iI += 5;
               bool bScanEndTag5;
               result.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag5);
               if (bScanEndTag5)
               {
                  s.EnsureReserve(7);
                  if (((long)(ulong)(*(uint*)&s.sXml[s.iI] - 3080252u) | *(long*)&s.sXml[s.iI + 2] - 18859179926421572L) != 0L)
                  {
                     s.ThrowUnknownElement("DESC");
                  }
                  s.iI += 6;
                  if (*(ushort*)&s.sXml[s.iI] == 62)
                  {
                     s.iI++;
                  }
                  else
                  {
                     s.ThrowEndTagError();
                  }
               }
            }
            s.iPathDepth--;

            s.SkipWhitespace();
            s.iPathDepth++;
            s.asPath[s.iPathDepth] = "CATEGORY";
            s.EnsureReserve(10);
            // CATEGORY's 8-character name gives advances of 9 and 10, and reserves of 10 and 11.
            if (*(ushort*)&s.sXml[s.iI] == 60 && *(ushort*)&s.sXml[s.iI + 4] == 69 && (*(long*)&s.sXml[s.iI + 1] - 19422134174548035L | *(long*)&s.sXml[s.iI + 5] - 25051625119744071L) == 0L && s.IsAhead(9u))
            {
               s.iI += 9;
               bool bScanEndTag6;
               result.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXml(s, out bScanEndTag6);
               if (bScanEndTag6)
               {
                  s.EnsureReserve(11);
                  if (((long)(ulong)(*(uint*)&s.sXml[s.iI] - 3080252u) | *(long*)&s.sXml[s.iI + 2] - 19422134174548035L | *(long*)&s.sXml[s.iI + 6] - 25051625119744071L) != 0L)
                  {
                     s.ThrowUnknownElement("CATEGORY");
                  }
                  s.iI += 10;
                  if (*(ushort*)&s.sXml[s.iI] == 62)
                  {
                     s.iI++;
                  }
                  else
                  {
                     s.ThrowEndTagError();
                  }
               }
            }
            s.iPathDepth--;

            s.SkipWhitespace();
            s.iPathDepth++;
            s.asPath[s.iPathDepth] = "ADMIN-DATA";
            s.EnsureReserve(12);
            // ADMIN-DATA shares SHORT-NAME's length, so it uses the same 11 and 12 advances with
            // different constants.
            if (*(ushort*)&s.sXml[s.iI] == 60 && *(ushort*)&s.sXml[s.iI + 4] == 73 && (*(long*)&s.sXml[s.iI + 1] - 20548004016816193L | *(long*)&s.sXml[s.iI + 5] - 18296165546917966L | (long)(ulong)(*(uint*)&s.sXml[s.iI + 9] - 4259924u)) == 0L && s.IsAhead(11u))
            {
               s.iI += 11;
               bool bScanEndTag7;
               result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag7);
               if (bScanEndTag7)
               {
                  s.EnsureReserve(13);
                  if (((long)(ulong)(*(uint*)&s.sXml[s.iI] - 3080252u) | *(long*)&s.sXml[s.iI + 2] - 20548004016816193L | *(long*)&s.sXml[s.iI + 6] - 18296165546917966L | (long)(ulong)(*(uint*)&s.sXml[s.iI + 10] - 4259924u)) != 0L)
                  {
                     s.ThrowUnknownElement("ADMIN-DATA");
                  }
                  s.iI += 12;
                  if (*(ushort*)&s.sXml[s.iI] == 62)
                  {
                     s.iI++;
                  }
                  else
                  {
                     s.ThrowEndTagError();
                  }
               }
            }
            s.iPathDepth--;

            s.SkipWhitespace();
            s.iPathDepth++;
            s.asPath[s.iPathDepth] = "INTRODUCTION";
            s.EnsureReserve(14);
            // INTRODUCTION's 12 characters give advances of 13 and 14.
            if (*(ushort*)&s.sXml[s.iI] == 60 && *(ushort*)&s.sXml[s.iI + 4] == 82 && (*(long*)&s.sXml[s.iI + 1] - 23081308872638537L | *(long*)&s.sXml[s.iI + 5] - 18859188516290639L | *(long*)&s.sXml[s.iI + 9] - 21955387490631764L) == 0L && s.IsAhead(13u))
            {
               s.iI += 13;
               bool bScanEndTag8;
               result.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag8);
               if (bScanEndTag8)
               {
                  s.EnsureReserve(15);
                  if (((long)(ulong)(*(uint*)&s.sXml[s.iI] - 3080252u) | *(long*)&s.sXml[s.iI + 2] - 23081308872638537L | *(long*)&s.sXml[s.iI + 6] - 18859188516290639L | *(long*)&s.sXml[s.iI + 10] - 21955387490631764L) != 0L)
                  {
                     s.ThrowUnknownElement("INTRODUCTION");
                  }
                  s.iI += 14;
                  if (*(ushort*)&s.sXml[s.iI] == 62)
                  {
                     s.iI++;
                  }
                  else
                  {
                     s.ThrowEndTagError();
                  }
               }
            }
            s.iPathDepth--;

            s.SkipWhitespace();
            s.iPathDepth++;
            s.asPath[s.iPathDepth] = "ANNOTATIONS";
            s.EnsureReserve(13);
            // ANNOTATIONS adds a trailing ushort compare because its 11-character name does not
            // fill whole chunks.
            if (*(ushort*)&s.sXml[s.iI] == 60 && *(ushort*)&s.sXml[s.iI + 4] == 79 && (*(long*)&s.sXml[s.iI + 1] - 22236858172702785L | *(long*)&s.sXml[s.iI + 5] - 20548034081390676L | (long)(ulong)(*(uint*)&s.sXml[s.iI + 9] - 5111887u) | (long)(ulong)(uint)(*(ushort*)&s.sXml[s.iI + 11] - 83)) == 0L && s.IsAhead(12u))
            {
               s.iI += 12;
               bool bScanEndTag9;
               result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag9);
               if (bScanEndTag9)
               {
                  s.EnsureReserve(14);
                  if (((long)(ulong)(*(uint*)&s.sXml[s.iI] - 3080252u) | *(long*)&s.sXml[s.iI + 2] - 22236858172702785L | *(long*)&s.sXml[s.iI + 6] - 20548034081390676L | (long)(ulong)(*(uint*)&s.sXml[s.iI + 10] - 5111887u) | (long)(ulong)(uint)(*(ushort*)&s.sXml[s.iI + 12] - 83)) != 0L)
                  {
                     s.ThrowUnknownElement("ANNOTATIONS");
                  }
                  s.iI += 13;
                  if (*(ushort*)&s.sXml[s.iI] == 62)
                  {
                     s.iI++;
                  }
                  else
                  {
                     s.ThrowEndTagError();
                  }
               }
            }
            s.iPathDepth--;

            s.SkipWhitespace();
            s.iPathDepth++;
            s.asPath[s.iPathDepth] = "CONTROLLED-FID-REF";
            s.EnsureReserve(20);
            // Last slot. Each slot is tried once, in order, so an element that appears after one
            // placed later in this order is not consumed here and stays at the cursor on return.
            if (*(ushort*)&s.sXml[s.iI] == 60 && *(ushort*)&s.sXml[s.iI + 4] == 84 && (*(long*)&s.sXml[s.iI + 1] - 23644233056321603L | *(long*)&s.sXml[s.iI + 5] - 21392424652701778L | *(long*)&s.sXml[s.iI + 9] - 19703441647730757L | *(long*)&s.sXml[s.iI + 13] - 23081141368258633L | (long)(ulong)(*(uint*)&s.sXml[s.iI + 17] - 4587589u)) == 0L && s.IsAhead(19u))
            {
               s.iI += 19;
               bool bScanEndTag10;
               result.m_CONTROLLED_FID_REF = FUNCTION_INHIBITION_AVAILABILITY_NEEDSCONTROLLED_FID_REF.FromXml(s, out bScanEndTag10);
               if (bScanEndTag10)
               {
                  s.EnsureReserve(21);
                  if (((long)(ulong)(*(uint*)&s.sXml[s.iI] - 3080252u) | *(long*)&s.sXml[s.iI + 2] - 23644233056321603L | *(long*)&s.sXml[s.iI + 6] - 21392424652701778L | *(long*)&s.sXml[s.iI + 10] - 19703441647730757L | *(long*)&s.sXml[s.iI + 14] - 23081141368258633L | (long)(ulong)(*(uint*)&s.sXml[s.iI + 18] - 4587589u)) != 0L)
                  {
                     s.ThrowUnknownElement("CONTROLLED-FID-REF");
                  }
                  s.iI += 20;
                  if (*(ushort*)&s.sXml[s.iI] == 62)
                  {
                     s.iI++;
                  }
                  else
                  {
                     s.ThrowEndTagError();
                  }
               }
            }
            s.iPathDepth--;

            // Whitespace is skipped in both branches, so the cursor rests on the next markup when
            // the method returns.
            s.SkipWhitespace();
         }
         else
         {
            s.SkipWhitespace();
         }
         // The result holds only what was found; optional children that were absent stay null.
         return result;
      }
   }
}
