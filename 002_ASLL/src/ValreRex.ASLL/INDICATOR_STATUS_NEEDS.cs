/*
 * Writes and parses one XML element that has optional S, T and UUID attributes and a fixed
 * sequence of child elements, handing each child to its own type's ToXml or ReadXml. ToXml and
 * WriteXmlElement write the start tag, the attributes and the children into an XmlStreamWriter.
 * FromXml wraps a string in a scanner and passes it to ReadXml. ReadXml reads straight from the
 * scanner's character buffer through the unsafe Peek helpers, compares several characters at a
 * time against constants, and moves Position forward itself. Both directions handle children in
 * the same order, and ReadXml's out flag tells the caller whether an end tag still follows.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INDICATOR_STATUS_NEEDS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

/// <summary>
/// Adds the SHORT-NAME-FRAGMENTS and TYPE children to what ARIdentifiable holds; m_S, m_T, m_UUID,
/// m_SHORT_NAME and the other m_ fields read and written below are not declared here, so they come
/// from the base class.
/// </summary>
public class INDICATOR_STATUS_NEEDS : ARIdentifiable
{
   /// <summary>
   /// Set only when ReadXml finds a SHORT-NAME-FRAGMENTS child; when it is null, WriteXmlElement
   /// writes nothing for it.
   /// </summary>
   protected INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
   /// <summary>
   /// Written only when not null; ReadXml fills it only if a TYPE start tag comes last among the
   /// children it tries.
   /// </summary>
   protected DIAGNOSTIC_INDICATOR_TYPE_ENUM m_TYPE;
   public INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
   {
      get
      {
         return this.m_SHORT_NAME_FRAGMENTS;
      }
      set
      {
         this.m_SHORT_NAME_FRAGMENTS = value;
      }
   }
   public DIAGNOSTIC_INDICATOR_TYPE_ENUM TYPE
   {
      get
      {
         return this.m_TYPE;
      }
      set
      {
         this.m_TYPE = value;
      }
   }
   /// <summary>
   /// ExecutionGuard.Check runs before any output, and the trailing CR LF puts whatever is written
   /// next on its own line.
   /// </summary>
   public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
   {
      ExecutionGuard.Check();
      this.WriteXmlElement(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
   }
   /// <summary>
   /// Writes the start tag with its attributes, then each non-null child, then the end tag through
   /// WriteEndTag; a null child leaves no trace in the output.
   /// </summary>
   internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
   {
      // Space reserved up front: fixed counts, plus the tag length, plus eight per character of
      // each attribute present; for a 10-character tag with no attributes this is 5+10+5+5+8+22+12
      // = 67.
      int numberOfCharsInOpenTag = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_UUID != null) ? (this.m_UUID.Length * 8) : 0) + 22 + 12;
      sbXml.Reserve((uint)numberOfCharsInOpenTag);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the type the caller declares for this tag differs from this
      // element's own type name.
      if (sType != "INDICATOR-STATUS-NEEDS")
      {
         sbXml.Append(" xsi:type=\"INDICATOR-STATUS-NEEDS\"");
      }
      // Values pass through AppendEscaped; an absent attribute is left out rather than written as
      // empty.
      if (this.m_S != null)
      {
         sbXml.Append(" S=\"");
         sbXml.AppendEscaped(this.m_S);
         sbXml.Append('"');
      }
      if (this.m_T != null)
      {
         sbXml.Append(" T=\"");
         sbXml.AppendEscaped(this.m_T);
         sbXml.Append('"');
      }
      if (this.m_UUID != null)
      {
         sbXml.Append(" UUID=\"");
         sbXml.AppendEscaped(this.m_UUID);
         sbXml.Append('"');
      }
      // Children are written in the same fixed order in which ReadXml tries to match them;
      // changing the order of these blocks would leave children unread on the way back in.
      sbXml.Append('>', '\r', '\n');
      if (this.m_SHORT_NAME != null)
      {
         this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (this.m_SHORT_NAME_FRAGMENTS != null)
      {
         this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (this.m_LONG_NAME != null)
      {
         this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (this.m_DESC != null)
      {
         this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (this.m_CATEGORY != null)
      {
         this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (this.m_ADMIN_DATA != null)
      {
         this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (this.m_INTRODUCTION != null)
      {
         this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (this.m_ANNOTATIONS != null)
      {
         this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      if (this.m_TYPE != null)
      {
         this.m_TYPE.ToXml(sbXml, "TYPE", "DIAGNOSTIC-INDICATOR-TYPE-ENUM");
      }
      sbXml.WriteEndTag(sTag);
   }

   /// <summary>
   /// The scanner is disposed when the method exits, by the using declaration, and ReadXml's
   /// end-tag flag is thrown away because nothing follows the root.
   /// </summary>
   public static INDICATOR_STATUS_NEEDS FromXml(string sXml)
   {
      ExecutionGuard.Check();
      using XmlStreamReader xmlScannerHelper = new XmlStreamReader(sXml, "INDICATOR-STATUS-NEEDS", false);
      return INDICATOR_STATUS_NEEDS.ReadXml(xmlScannerHelper, out bool _);
   }

   /// <summary>
   /// Offsets and Position count 16-bit characters, so the byte address is (Position + offset) * 2;
   /// for example, Position 10 and offset 1 read bytes 22 and 23.
   /// </summary>
   private static unsafe ushort PeekChar(XmlStreamReader xsh, uint offset)
   {
      return *(ushort*)((nint)xsh.Buffer + (nint)((xsh.Position + offset) * 2ul));
   }

   /// <summary>
   /// Reads two neighbouring characters as one 32-bit value, so a single compare tests both.
   /// </summary>
   private static unsafe uint PeekUInt32(XmlStreamReader xsh, uint offset)
   {
      return *(uint*)((nint)xsh.Buffer + (nint)((xsh.Position + offset) * 2ul));
   }

   /// <summary>
   /// Reads four neighbouring characters as one 64-bit value; every caller first calls xsh.Reserve
   /// with a count that covers the highest character its peeks read.
   /// </summary>
   private static unsafe long PeekInt64(XmlStreamReader xsh, uint offset)
   {
      return *(long*)((nint)xsh.Buffer + (nint)((xsh.Position + offset) * 2ul));
   }

   /// <summary>
   /// Called with Position just past the element name, as the child calls below show. On a true
   /// bScanEndTag it reads the children and returns with Position at this element's end tag, which
   /// the caller then checks the same way this method checks its children's end tags.
   /// </summary>
   internal static INDICATOR_STATUS_NEEDS ReadXml(XmlStreamReader xsh, out bool bScanEndTag)
   {
      INDICATOR_STATUS_NEEDS result = new INDICATOR_STATUS_NEEDS();
      bool bHasS = false;
      bool bHasT = false;
      bool bHasUUID = false;
      // Each pass sets CurrentAttribute to a candidate name and then tests for it; the loop ends
      // only when one of the patterns tested in the last branch appears.
      while (true)
      {
         xsh.SkipWhitespace();
         xsh.Reserve(5);
         xsh.CurrentAttribute = "S";
         // Compares the next two characters, packed into one 32-bit value, against a constant; on
         // a match Position moves past both of them and ReadAttributeValue reads the value.
         if (PeekUInt32(xsh, 0u) == 3997779u)
         {
            xsh.Position += 2u;
            // A repeated attribute throws Error.Duplicate at the scanner's location instead of
            // replacing the first value.
            if (bHasS)
            {
               throw new XmlScanException(Error.Duplicate, "S", xsh.Location);
            }
            result.m_S = xsh.ReadAttributeValue();
            bHasS = true;
         }
         else
         {
            xsh.CurrentAttribute = "T";
            if (PeekUInt32(xsh, 0u) == 3997780u)
            {
               xsh.Position += 2u;
               if (bHasT)
               {
                  throw new XmlScanException(Error.Duplicate, "T", xsh.Location);
               }
               result.m_T = xsh.ReadAttributeValue();
               bHasT = true;
            }
            else
            {
               xsh.CurrentAttribute = "UUID";
               // Subtracting each expected constant and OR-ing the differences gives zero only
               // when every part matches, so four characters read as one Int64 and a fifth single
               // character are checked in one test; the PeekChar test in front rejects most other
               // input first.
               if (PeekChar(xsh, 0u) == 85 && (PeekInt64(xsh, 0u) - 19140611954507861L | (long)(uint)(PeekChar(xsh, 4u) - 61)) == 0L)
               {
                  xsh.Position += 5u;
                  if (bHasUUID)
                  {
                     throw new XmlScanException(Error.Duplicate, "UUID", xsh.Location);
                  }
                  result.m_UUID = xsh.ReadAttributeValue();
                  bHasUUID = true;
               }
               else
               {
                  // Only these character patterns leave the loop; anything else goes to
                  // SkipAttribute, so unknown attributes are skipped, not rejected.
                  if (PeekChar(xsh, 0u) == 62 || (PeekChar(xsh, 0u) == 47 && PeekChar(xsh, 1u) == 62))
                  {
                     break;
                  }
                  xsh.SkipAttribute();
               }
            }
         }
      }
      xsh.CurrentAttribute = null;
      bScanEndTag = true;
      // The single-character case goes on to child content; otherwise ReadEmptyElementEnd decides,
      // and a false result means the element has no children to read.
      if (PeekChar(xsh, 0u) == 62)
      {
         xsh.Position++;
      }
      else
      {
         bScanEndTag = xsh.ReadEmptyElementEnd();
      }
      // Each child block raises Depth, records the expected name in ElementPath at that depth,
      // tries the start tag and then lowers Depth again, so Depth is back to its entry value on
      // return.
      if (bScanEndTag)
      {
         xsh.SkipWhitespace();
         xsh.Depth++;
         xsh.ElementPath[xsh.Depth] = "SHORT-NAME";
         xsh.Reserve(12);
         // SHORT-NAME is the only required child: if its start tag does not match here,
         // ElementExpected is thrown. IsNameEnd is checked at the character just after the matched
         // name.
         if (PeekChar(xsh, 0u) == 60 && PeekChar(xsh, 1u) == 83 && (PeekInt64(xsh, 1u) - 23081287397408851L | PeekInt64(xsh, 5u) - 18296208496590932L | (long)(PeekUInt32(xsh, 9u) - 4522061u)) == 0L && xsh.IsNameEnd(11u))
         {
            xsh.Position += 11u;
            bool bShortNameEnd;
            result.m_SHORT_NAME = IDENTIFIER.ReadXml(xsh, out bShortNameEnd);
            // When the child reports content, its end tag is checked: a leading 32-bit constant,
            // the same one every end-tag check in this method uses, followed by the same name
            // constants as the start tag; a mismatch goes to ThrowEndTagMismatch.
            if (bShortNameEnd)
            {
               xsh.Reserve(13);
               if (((long)(PeekUInt32(xsh, 0u) - 3080252u) | PeekInt64(xsh, 2u) - 23081287397408851L | PeekInt64(xsh, 6u) - 18296208496590932L | (long)(PeekUInt32(xsh, 10u) - 4522061u)) != 0L)
               {
                  xsh.ThrowEndTagMismatch("SHORT-NAME");
               }
               // Moves past the twelve characters just compared; the tag's end is then either
               // stepped over directly or reached with SkipToTagEnd.
               xsh.Position += 12u;
               if (PeekChar(xsh, 0u) == 62)
               {
                  xsh.Position++;
               }
               else
               {
                  xsh.SkipToTagEnd();
               }
            }
         }
         else
         {
            throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", xsh.Location);
         }
         xsh.Depth--;
         xsh.SkipWhitespace();
         xsh.Depth++;
         xsh.ElementPath[xsh.Depth] = "SHORT-NAME-FRAGMENTS";
         xsh.Reserve(22);
         // From here on the children are optional: if a start tag does not match, the block is
         // skipped without error, the field stays null, and the next candidate is tried. A child
         // that comes out of this order is therefore not matched by its own block.
         if (PeekChar(xsh, 0u) == 60 && PeekChar(xsh, 1u) == 83 && (PeekInt64(xsh, 1u) - 23081287397408851L | PeekInt64(xsh, 5u) - 18296208496590932L | PeekInt64(xsh, 9u) - 19703441647796301L | PeekInt64(xsh, 13u) - 21673878153658450L | PeekInt64(xsh, 17u) - 23362783849349189L) == 0L && xsh.IsNameEnd(21u))
         {
            xsh.Position += 21u;
            bool bFragmentsEnd;
            result.m_SHORT_NAME_FRAGMENTS = INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS.ReadXml(xsh, out bFragmentsEnd);
            if (bFragmentsEnd)
            {
               xsh.Reserve(23);
               if (((long)(PeekUInt32(xsh, 0u) - 3080252u) | PeekInt64(xsh, 2u) - 23081287397408851L | PeekInt64(xsh, 6u) - 18296208496590932L | PeekInt64(xsh, 10u) - 19703441647796301L | PeekInt64(xsh, 14u) - 21673878153658450L | PeekInt64(xsh, 18u) - 23362783849349189L) != 0L)
               {
                  xsh.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
               }
               xsh.Position += 22u;
               if (PeekChar(xsh, 0u) == 62)
               {
                  xsh.Position++;
               }
               else
               {
                  xsh.SkipToTagEnd();
               }
            }
         }
         xsh.Depth--;
         xsh.SkipWhitespace();
         xsh.Depth++;
         xsh.ElementPath[xsh.Depth] = "LONG-NAME";
         xsh.Reserve(11);
         // A name whose length is not a multiple of four is matched as Int64 blocks plus a
         // trailing 32-bit or single-character test.
         if (PeekChar(xsh, 0u) == 60 && PeekChar(xsh, 1u) == 76 && (PeekInt64(xsh, 1u) - 19985058359083084L | PeekInt64(xsh, 5u) - 21673852384706605L | (long)(uint)(PeekChar(xsh, 9u) - 69)) == 0L && xsh.IsNameEnd(10u))
         {
            xsh.Position += 10u;
            bool bLongNameEnd;
            result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(xsh, out bLongNameEnd);
            if (bLongNameEnd)
            {
               xsh.Reserve(12);
               if (((long)(PeekUInt32(xsh, 0u) - 3080252u) | PeekInt64(xsh, 2u) - 19985058359083084L | PeekInt64(xsh, 6u) - 21673852384706605L | (long)(uint)(PeekChar(xsh, 10u) - 69)) != 0L)
               {
                  xsh.ThrowEndTagMismatch("LONG-NAME");
               }
               xsh.Position += 11u;
               if (PeekChar(xsh, 0u) == 62)
               {
                  xsh.Position++;
               }
               else
               {
                  xsh.SkipToTagEnd();
               }
            }
         }
         xsh.Depth--;
         xsh.SkipWhitespace();
         xsh.Depth++;
         xsh.ElementPath[xsh.Depth] = "DESC";
         xsh.Reserve(6);
         // A four-character name fits in one Int64 starting at offset 1.
         if (PeekChar(xsh, 0u) == 60 && PeekChar(xsh, 1u) == 68 && PeekInt64(xsh, 1u) - 18859179926421572L == 0L && xsh.IsNameEnd(5u))
         {
            xsh.Position += 5u;
            bool bDescEnd;
            result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(xsh, out bDescEnd);
            if (bDescEnd)
            {
               xsh.Reserve(7);
               if (((long)(PeekUInt32(xsh, 0u) - 3080252u) | PeekInt64(xsh, 2u) - 18859179926421572L) != 0L)
               {
                  xsh.ThrowEndTagMismatch("DESC");
               }
               xsh.Position += 6u;
               if (PeekChar(xsh, 0u) == 62)
               {
                  xsh.Position++;
               }
               else
               {
                  xsh.SkipToTagEnd();
               }
            }
         }
         xsh.Depth--;
         xsh.SkipWhitespace();
         xsh.Depth++;
         xsh.ElementPath[xsh.Depth] = "CATEGORY";
         xsh.Reserve(10);
         if (PeekChar(xsh, 0u) == 60 && PeekChar(xsh, 1u) == 67 && (PeekInt64(xsh, 1u) - 19422134174548035L | PeekInt64(xsh, 5u) - 25051625119744071L) == 0L && xsh.IsNameEnd(9u))
         {
            xsh.Position += 9u;
            bool bCategoryEnd;
            result.m_CATEGORY = CATEGORY_STRING.ReadXml(xsh, out bCategoryEnd);
            if (bCategoryEnd)
            {
               xsh.Reserve(11);
               if (((long)(PeekUInt32(xsh, 0u) - 3080252u) | PeekInt64(xsh, 2u) - 19422134174548035L | PeekInt64(xsh, 6u) - 25051625119744071L) != 0L)
               {
                  xsh.ThrowEndTagMismatch("CATEGORY");
               }
               xsh.Position += 10u;
               if (PeekChar(xsh, 0u) == 62)
               {
                  xsh.Position++;
               }
               else
               {
                  xsh.SkipToTagEnd();
               }
            }
         }
         xsh.Depth--;
         xsh.SkipWhitespace();
         xsh.Depth++;
         xsh.ElementPath[xsh.Depth] = "ADMIN-DATA";
         xsh.Reserve(12);
         if (PeekChar(xsh, 0u) == 60 && PeekChar(xsh, 1u) == 65 && (PeekInt64(xsh, 1u) - 20548004016816193L | PeekInt64(xsh, 5u) - 18296165546917966L | (long)(PeekUInt32(xsh, 9u) - 4259924u)) == 0L && xsh.IsNameEnd(11u))
         {
            xsh.Position += 11u;
            bool bAdminDataEnd;
            result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(xsh, out bAdminDataEnd);
            if (bAdminDataEnd)
            {
               xsh.Reserve(13);
               if (((long)(PeekUInt32(xsh, 0u) - 3080252u) | PeekInt64(xsh, 2u) - 20548004016816193L | PeekInt64(xsh, 6u) - 18296165546917966L | (long)(PeekUInt32(xsh, 10u) - 4259924u)) != 0L)
               {
                  xsh.ThrowEndTagMismatch("ADMIN-DATA");
               }
               xsh.Position += 12u;
               if (PeekChar(xsh, 0u) == 62)
               {
                  xsh.Position++;
               }
               else
               {
                  xsh.SkipToTagEnd();
               }
            }
         }
         xsh.Depth--;
         xsh.SkipWhitespace();
         xsh.Depth++;
         xsh.ElementPath[xsh.Depth] = "INTRODUCTION";
         xsh.Reserve(14);
         if (PeekChar(xsh, 0u) == 60 && PeekChar(xsh, 1u) == 73 && (PeekInt64(xsh, 1u) - 23081308872638537L | PeekInt64(xsh, 5u) - 18859188516290639L | PeekInt64(xsh, 9u) - 21955387490631764L) == 0L && xsh.IsNameEnd(13u))
         {
            xsh.Position += 13u;
            bool bIntroductionEnd;
            result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(xsh, out bIntroductionEnd);
            if (bIntroductionEnd)
            {
               xsh.Reserve(15);
               if (((long)(PeekUInt32(xsh, 0u) - 3080252u) | PeekInt64(xsh, 2u) - 23081308872638537L | PeekInt64(xsh, 6u) - 18859188516290639L | PeekInt64(xsh, 10u) - 21955387490631764L) != 0L)
               {
                  xsh.ThrowEndTagMismatch("INTRODUCTION");
               }
               xsh.Position += 14u;
               if (PeekChar(xsh, 0u) == 62)
               {
                  xsh.Position++;
               }
               else
               {
                  xsh.SkipToTagEnd();
               }
            }
         }
         xsh.Depth--;
         xsh.SkipWhitespace();
         xsh.Depth++;
         xsh.ElementPath[xsh.Depth] = "ANNOTATIONS";
         xsh.Reserve(13);
         if (PeekChar(xsh, 0u) == 60 && PeekChar(xsh, 1u) == 65 && (PeekInt64(xsh, 1u) - 22236858172702785L | PeekInt64(xsh, 5u) - 20548034081390676L | (long)(PeekUInt32(xsh, 9u) - 5111887u) | (long)(uint)(PeekChar(xsh, 11u) - 83)) == 0L && xsh.IsNameEnd(12u))
         {
            xsh.Position += 12u;
            bool bAnnotationsEnd;
            result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(xsh, out bAnnotationsEnd);
            if (bAnnotationsEnd)
            {
               xsh.Reserve(14);
               if (((long)(PeekUInt32(xsh, 0u) - 3080252u) | PeekInt64(xsh, 2u) - 22236858172702785L | PeekInt64(xsh, 6u) - 20548034081390676L | (long)(PeekUInt32(xsh, 10u) - 5111887u) | (long)(uint)(PeekChar(xsh, 12u) - 83)) != 0L)
               {
                  xsh.ThrowEndTagMismatch("ANNOTATIONS");
               }
               xsh.Position += 13u;
               if (PeekChar(xsh, 0u) == 62)
               {
                  xsh.Position++;
               }
               else
               {
                  xsh.SkipToTagEnd();
               }
            }
         }
         xsh.Depth--;
         xsh.SkipWhitespace();
         xsh.Depth++;
         xsh.ElementPath[xsh.Depth] = "TYPE";
         xsh.Reserve(6);
         // TYPE is the last child tried; after it, Depth is restored and whitespace skipped, which
         // leaves Position where the caller expects this element's end tag.
         if (PeekChar(xsh, 0u) == 60 && PeekChar(xsh, 1u) == 84 && PeekInt64(xsh, 1u) - 19422116996251732L == 0L && xsh.IsNameEnd(5u))
         {
            xsh.Position += 5u;
            bool bTypeEnd;
            result.m_TYPE = DIAGNOSTIC_INDICATOR_TYPE_ENUM.ReadXml(xsh, out bTypeEnd);
            if (bTypeEnd)
            {
               xsh.Reserve(7);
               if (((long)(PeekUInt32(xsh, 0u) - 3080252u) | PeekInt64(xsh, 2u) - 19422116996251732L) != 0L)
               {
                  xsh.ThrowEndTagMismatch("TYPE");
               }
               xsh.Position += 6u;
               if (PeekChar(xsh, 0u) == 62)
               {
                  xsh.Position++;
               }
               else
               {
                  xsh.SkipToTagEnd();
               }
            }
         }
         xsh.Depth--;
         xsh.SkipWhitespace();
      }
      else
      {
         // Empty element: only the whitespace after it is skipped, and the result holds just the
         // attributes that were read.
         xsh.SkipWhitespace();
      }
      return result;
   }
}
