/*
 * Builds a ROOT-VARIABLE-DATA-PROTOTYPE-REF reference object from XML by walking the start tag's
 * attributes in a UTF-16 buffer. The string overload creates a scanner for that element and
 * delegates to the scanner overload. That overload repeatedly compares the characters at the
 * cursor with each known attribute name, stores matched values and skips unrecognised attributes.
 * Once the tag's terminator is reached it requires DEST and may read the element text into Value.
 */
using XmlLongPtr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF_Parser;
#pragma warning disable CS0168
#pragma warning disable CS0219
namespace ValreRex.ASLL
{
   using ValreRex.Xml.Helper;


   public partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF
   {
public static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF FromXml(string sXml)
{
   // Disposal of the scanner is guaranteed by using, even on a thrown XmlScanException; the
   // end-tag flag is discarded.
   using (XmlLongPtr s = new XmlLongPtr(sXml, "ROOT-VARIABLE-DATA-PROTOTYPE-REF", false))
   {
      bool bScanEndTag;
      return FromXml(s, out bScanEndTag);
   }
}

/// <summary>
/// The cursor must sit at the attribute list of the start tag; the six flags catch a second
/// occurrence of the same attribute and throw TagAlreadySet.
/// </summary>
internal unsafe static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF FromXml(XmlLongPtr s, out bool bScanEndTag)
{
   AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF r = new AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF();
   bool bDest = false;
   bool bS = false;
   bool bT = false;
   bool bBase = false;
   bool bBlueprintValue = false;
   bool bIndex = false;
   while(true)
   {
      s.SkipWhiteSpace();
      // At least 16 characters must be available, since the BLUEPRINT-VALUE test reads 64-bit
      // words at character offsets 0, 4, 8 and 12.
      s.EnsureLength(16);
      s.CurrentTag = "DEST";
      // Offsets are doubled because each UTF-16 character is two bytes; the 64-bit read checks
      // four characters and the 16-bit read a fifth, and the OR of differences is zero only on a
      // full match, so the cursor then advances 5.
      if(*(ushort*)((sbyte*)s.Ptr + (s.Position + 1) * 2) == 69 && (*(long*)((sbyte*)s.Ptr + s.Position * 2) - 23644254530502724L | *(ushort*)((sbyte*)s.Ptr + (s.Position + 4) * 2) - 61) == 0L)
      {
         s.Position += 5;
         if(bDest)
         {
            throw new XmlScanException(Error.TagAlreadySet, "DEST", s.ParseErrorLine);
         }
         // The scanned value is looked up in the VARIABLE_DATA_PROTOTYPE__SUBTYPES name table and
         // its result cast to the enum.
         r.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(EnumNames.VARIABLE_DATA_PROTOTYPE__SUBTYPES);
         bDest = true;
         continue;
      }
      s.CurrentTag = "S";
      if(*(uint*)((sbyte*)s.Ptr + s.Position * 2) == 3997779u)
      {
         s.Position += 2;
         if(bS)
         {
            throw new XmlScanException(Error.TagAlreadySet, "S", s.ParseErrorLine);
         }
         r.m_S = s.ScanString();
         bS = true;
         continue;
      }
      s.CurrentTag = "T";
      if(*(uint*)((sbyte*)s.Ptr + s.Position * 2) == 3997780u)
      {
         s.Position += 2;
         if(bT)
         {
            throw new XmlScanException(Error.TagAlreadySet, "T", s.ParseErrorLine);
         }
         r.m_T = s.ScanString();
         bT = true;
         continue;
      }
      s.CurrentTag = "BASE";
      if(*(ushort*)((sbyte*)s.Ptr + (s.Position + 1) * 2) == 65 && (*(long*)((sbyte*)s.Ptr + s.Position * 2) - 19422129879580738L | *(ushort*)((sbyte*)s.Ptr + (s.Position + 4) * 2) - 61) == 0L)
      {
         s.Position += 5;
         if(bBase)
         {
            throw new XmlScanException(Error.TagAlreadySet, "BASE", s.ParseErrorLine);
         }
         r.m_BASE = s.ScanString();
         bBase = true;
         continue;
      }
      s.CurrentTag = "BLUEPRINT-VALUE";
      if(*(ushort*)((sbyte*)s.Ptr + (s.Position + 1) * 2) == 76 && (*(long*)((sbyte*)s.Ptr + s.Position * 2) - 19422138470236226L | *(long*)((sbyte*)s.Ptr + (s.Position + 4) * 2) - 21955361721417808L | *(long*)((sbyte*)s.Ptr + (s.Position + 8) * 2) - 18296242856329300L | *(long*)((sbyte*)s.Ptr + (s.Position + 12) * 2) - 17170269937664076L) == 0L)
      {
         s.Position += 16;
         if(bBlueprintValue)
         {
            throw new XmlScanException(Error.TagAlreadySet, "BLUEPRINT-VALUE", s.ParseErrorLine);
         }
         r.m_BLUEPRINT_VALUE = s.ScanString();
         bBlueprintValue = true;
         continue;
      }
      s.CurrentTag = "INDEX";
      if(*(ushort*)((sbyte*)s.Ptr + (s.Position + 1) * 2) == 78 && (*(long*)((sbyte*)s.Ptr + s.Position * 2) - 19422065455923273L | (*(uint*)((sbyte*)s.Ptr + (s.Position + 4) * 2) - 3997784u)) == 0L)
      {
         s.Position += 6;
         if(bIndex)
         {
            throw new XmlScanException(Error.TagAlreadySet, "INDEX", s.ParseErrorLine);
         }
         r.m_INDEX = s.ScanString();
         bIndex = true;
         continue;
      }
      // Either terminator ends the loop without consuming it; the check after the loop tells the
      // two apart.
      if(*(ushort*)((sbyte*)s.Ptr + s.Position * 2) == 62)
      {
         break;
      }
      if(*(ushort*)((sbyte*)s.Ptr + s.Position * 2) == 47 && *(ushort*)((sbyte*)s.Ptr + (s.Position + 1) * 2) == 62)
      {
         break;
      }
      // Unmatched text is skipped as an unknown attribute, so the loop keeps going rather than
      // failing.
      s.SkipUnknownAttribute();
   }
   s.CurrentTag = null;
   // Only a missing DEST throws; the remaining attributes may be absent.
   if(!bDest)
   {
      throw new XmlScanException(Error.TagNotFound, "AR-VARIABLE-IN-IMPLEMENTATION-DATA-INSTANCE-REFROOT-VARIABLE-DATA-PROTOTYPE-REF", s.ParseErrorLine);
   }
   bScanEndTag = true;
   // The one-character terminator is consumed and text is read; otherwise SkipEndTag decides
   // whether text follows.
   if(*(ushort*)((sbyte*)s.Ptr + s.Position * 2) == 62)
   {
      s.Position++;
   }
   else
   {
      bScanEndTag = s.SkipEndTag();
   }
   if(bScanEndTag)
   {
      // Text returned by SkipUnknownText is kept in front of the scanned text in Value.
      string sUnknownBeforeText = s.SkipUnknownText();
      r.m_Value = sUnknownBeforeText + s.ScanText();
      s.SkipWhiteSpace();
   }
   else
   {
      s.SkipWhiteSpace();
   }
   return r;
}
   }
}
#pragma warning restore CS0168
#pragma warning restore CS0219
