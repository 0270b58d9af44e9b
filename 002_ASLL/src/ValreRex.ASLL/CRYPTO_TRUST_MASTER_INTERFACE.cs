/*
 * Converts one XML element, with its S, T and UUID attributes and a fixed sequence of optional
 * child elements, to and from a CRYPTO_TRUST_MASTER_INTERFACE object. Writing runs ToXml into
 * WriteXmlContent, which emits the start tag, then each non-null child in a fixed order through
 * that child's own ToXml, then the end tag. Reading runs FromXml into ReadXml, which walks a
 * scanner over UTF-16 text: first an attribute loop, then one attempt per child in the writer's
 * order, handing the scanner to the child's ReadXml. The scanner's Position, Depth and TagPath are
 * state shared by every step, each of which advances or restores them, so reader and writer orders
 * must stay aligned.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_TRUST_MASTER_INTERFACE;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL;

/// <summary>
/// Holds the child values of one element; reading fills only the fields whose elements are found,
/// and writing skips every null field.
/// </summary>
public class CRYPTO_TRUST_MASTER_INTERFACE : ARATPBluePrint
{
   /// <summary>
   /// Like every child field here, null means WriteXmlContent writes no element for it, and ReadXml
   /// leaves it null when the element is not found at its place in the sequence.
   /// </summary>
   protected CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

   protected VARIATION_POINT m_VARIATION_POINT;

   protected CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

   protected BOOLEAN m_IS_SERVICE;

   protected CRYPTO_TRUST_MASTER_INTERFACENAMESPACES m_NAMESPACES;

   protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

   /// <summary>
   /// The accessors do no checking; setting a property to null removes that element from the next
   /// write.
   /// </summary>
   public CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
   {
      get
      {
         return m_SHORT_NAME_FRAGMENTS;
      }
      set
      {
         m_SHORT_NAME_FRAGMENTS = value;
      }
   }

   public VARIATION_POINT VARIATION_POINT
   {
      get
      {
         return m_VARIATION_POINT;
      }
      set
      {
         m_VARIATION_POINT = value;
      }
   }

   public CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
   {
      get
      {
         return m_BLUEPRINT_POLICYS;
      }
      set
      {
         m_BLUEPRINT_POLICYS = value;
      }
   }

   public BOOLEAN IS_SERVICE
   {
      get
      {
         return m_IS_SERVICE;
      }
      set
      {
         m_IS_SERVICE = value;
      }
   }

   public CRYPTO_TRUST_MASTER_INTERFACENAMESPACES NAMESPACES
   {
      get
      {
         return m_NAMESPACES;
      }
      set
      {
         m_NAMESPACES = value;
      }
   }

   public SERVICE_PROVIDER_ENUM SERVICE_KIND
   {
      get
      {
         return m_SERVICE_KIND;
      }
      set
      {
         m_SERVICE_KIND = value;
      }
   }

   /// <summary>
   /// Writes the whole element, then the same two-character line break used after the start tag, so
   /// elements written one after another each end on their own line.
   /// </summary>
   public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
   {
      WriteXmlContent(sbXml, sTag, sType);
      sbXml.Append((char)13, (char)10);
   }

   /// <summary>
   /// Emits attributes first, then children in the order ReadXml expects them, so a round trip
   /// through ReadXml finds every non-null child.
   /// </summary>
   internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
   {
      // Estimates the start tag's size, counting eight units per attribute character plus fixed
      // amounts. For sTag of length 10 with S of 4 characters and T and UUID null, this gives
      // 5+10+5+32+5+0+8+0+29+12 = 106. Text written by the children is not part of this figure.
      int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 29 + 12;
      sbXml.Ensure((uint)num);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is added only when the caller's expected type name differs from this element's
      // own type name; when they match, the tag is written bare.
      if (sType != "CRYPTO-TRUST-MASTER-INTERFACE")
      {
         sbXml.Append(" xsi:type=\"CRYPTO-TRUST-MASTER-INTERFACE\"");
      }
      // Each attribute is written only when its value is non-null; only the value goes through
      // AppendEscaped, while the name and the quotes are fixed text.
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
      // The line break after the start tag puts the first child on a new line.
      sbXml.Append('>', '\r', '\n');
      // This order must match the sequence in ReadXml, because the reader tries each child once,
      // in turn, and never goes back.
      if (m_SHORT_NAME != null)
      {
         m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      // The collection wrappers take only a tag and no type name, unlike the single-value
      // children.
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
      if (m_VARIATION_POINT != null)
      {
         m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (m_BLUEPRINT_POLICYS != null)
      {
         m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
      }
      if (m_SHORT_NAME_PATTERN != null)
      {
         m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      }
      if (m_IS_SERVICE != null)
      {
         m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
      }
      if (m_NAMESPACES != null)
      {
         m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
      }
      if (m_SERVICE_KIND != null)
      {
         m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
      }
      // Closes with the same sTag that opened the element, so renaming the tag at the call site
      // keeps both in step.
      sbXml.AppendEndTag(sTag);
   }

   /// <summary>
   /// Reads a single element from a string; the using declaration disposes the scanner when the
   /// method returns. The bScanEndTag result is discarded, so callers are not told whether the
   /// element had a body.
   /// </summary>
   public static CRYPTO_TRUST_MASTER_INTERFACE FromXml(string sXml)
   {
      using XmlScan s = new XmlScan(sXml, "CRYPTO-TRUST-MASTER-INTERFACE", false);

      CRYPTO_TRUST_MASTER_INTERFACE result = ReadXml(s, out _);

      return result;
   }

   /// <summary>
   /// Returns the UTF-16 code unit at Position+offset; offsets count characters, which is why the
   /// byte address is multiplied by 2. Nothing here checks length, so callers first call s.Ensure
   /// with a count that covers every offset they read.
   /// </summary>
   private static unsafe ushort CharAt(XmlScan s, uint offset)
   {
      return *(ushort*)((nint)s.Buffer + (nint)((s.Position + offset) * 2ul));
   }

   /// <summary>
   /// Reads two adjacent characters as one 32-bit value, so a single compare tests both; the
   /// address need not be aligned.
   /// </summary>
   private static unsafe uint UIntAt(XmlScan s, uint offset)
   {
      return *(uint*)((nint)s.Buffer + (nint)((s.Position + offset) * 2ul));
   }

   /// <summary>
   /// Reads four characters as one 64-bit value, so offset+3 must lie inside the range the caller
   /// has ensured.
   /// </summary>
   private static unsafe long LongAt(XmlScan s, uint offset)
   {
      return *(long*)((nint)s.Buffer + (nint)((s.Position + offset) * 2ul));
   }

   /// <summary>
   /// Reads attributes, then the body, and reports through bScanEndTag whether the caller must
   /// consume a closing tag. Position must sit inside the start tag just after the element name;
   /// each child block below satisfies this by advancing past the matched name before calling the
   /// child's ReadXml.
   /// </summary>
   internal static CRYPTO_TRUST_MASTER_INTERFACE ReadXml(XmlScan s, out bool bScanEndTag)
   {
      CRYPTO_TRUST_MASTER_INTERFACE result = new CRYPTO_TRUST_MASTER_INTERFACE();

      // These three flags record whether S, T and UUID have been seen; a second occurrence throws
      // before the value is read.
      bool flag = false;

      bool flag2 = false;

      bool flag3 = false;

      // The loop exits only through the break; every other pass consumes one attribute, known or
      // unknown.
      while (true)
      {
         s.SkipWhitespace();

         // Five characters cover the widest test in the loop: UUID reads characters 0–3 through
         // LongAt and character 4 through CharAt.
         s.Ensure(5u);

         // CurrentAttribute is set to the name about to be tested, so it holds the matching name
         // while ReadAttributeValue runs; it is cleared after the loop.
         s.CurrentAttribute = "S";

         // A two-character match advances Position by exactly 2, and ReadAttributeValue reads from
         // there.
         if (UIntAt(s, 0u) == 3997779u)
         {
            s.Position += 2u;

            // A repeated attribute throws LowerXmlBoundLimitExceeded with its name and location
            // rather than overwriting the first value.
            if (flag)
            {
               throw new XmlScanException(Error.LowerXmlBoundLimitExceeded, "S", s.Location);
            }

            result.m_S = s.ReadAttributeValue();

            flag = true;
         }
         else
         {
            s.CurrentAttribute = "T";

            if (UIntAt(s, 0u) == 3997780u)
            {
               s.Position += 2u;

               if (flag2)
               {
                  throw new XmlScanException(Error.LowerXmlBoundLimitExceeded, "T", s.Location);
               }

               result.m_T = s.ReadAttributeValue();

               flag2 = true;
            }
            else
            {
               s.CurrentAttribute = "UUID";

               // CharAt filters cheaply before the wide compare. The (long)(uint) cast turns a
               // negative int difference into a nonzero positive one, so the OR is zero only when
               // all five characters match; Position then advances by 5.
               if (CharAt(s, 0u) == 85
                  && (LongAt(s, 0u) - 19140611954507861L
                     | (long)(uint)(CharAt(s, 4u) - 61)) == 0L)
               {
                  s.Position += 5u;

                  if (flag3)
                  {
                     throw new XmlScanException(Error.LowerXmlBoundLimitExceeded, "UUID", s.Location);
                  }

                  result.m_UUID = s.ReadAttributeValue();

                  flag3 = true;
               }
               else
               {
                  // When no known attribute matches, the loop ends on either of the two
                  // terminating forms tested here. Anything else is passed to SkipAttribute, so
                  // unknown attributes are consumed and ignored rather than rejected.
                  if (CharAt(s, 0u) == 62
                     || (CharAt(s, 0u) == 47 && CharAt(s, 1u) == 62))
                  {
                     break;
                  }

                  s.SkipAttribute();
               }
            }
         }
      }

      // Clears the attribute name once attribute parsing is over.
      s.CurrentAttribute = null;

      // bScanEndTag defaults to true. The single-character form is consumed directly and keeps it
      // true, while ScanStartTagClose decides the value in the other case.
      bScanEndTag = true;

      if (CharAt(s, 0u) == 62)
      {
         s.Position++;
      }
      else
      {
         bScanEndTag = s.ScanStartTagClose();
      }

      // When false, no children are read and every child field stays null.
      if (bScanEndTag)
      {
         s.SkipWhitespace();

         // Each child block raises Depth and records its name in TagPath before testing, then
         // lowers Depth afterward whether or not the child matched, so the net depth is unchanged.
         s.Depth++;

         s.TagPath[s.Depth] = "SHORT-NAME";

         // Twelve characters: CharAt(0) and CharAt(1), LongAt(1) covering 1–4, LongAt(5) covering
         // 5–8, UIntAt(9) covering 9–10, and IsNameEnd at 11.
         s.Ensure(12u);

         // Subtracting each expected word and ORing the differences gives zero only when every
         // word matches, so one branch replaces a per-character chain. The SHORT-NAME-FRAGMENTS
         // and SHORT-NAME-PATTERN checks start with the same two 64-bit words, so IsNameEnd(11) is
         // what stops a longer name from matching here.
         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 83
            && (LongAt(s, 1u) - 23081287397408851L
               | LongAt(s, 5u) - 18296208496590932L
               | (long)(UIntAt(s, 9u) - 4522061u)) == 0L
            && s.IsNameEnd(11u))
         {
            // Skips exactly the 11 compared characters, leaving the scanner inside the start tag
            // for the child's own attribute loop.
            s.Position += 11u;

            result.m_SHORT_NAME = IDENTIFIER.ReadXml(s, out var bScanEndTag2);

            // A closing tag is expected here only when the child reports that its start tag left a
            // body open.
            if (bScanEndTag2)
            {
               // Thirteen characters: UIntAt(0) through UIntAt(10) cover 0–11, and after Position
               // += 12 the CharAt(0) test reads index 12.
               s.Ensure(13u);

               // The end tag's words are the start tag's words shifted one place, because the
               // leading pair read by UIntAt(0) is two characters; any mismatch throws
               // ThrowEndTagExpected.
               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 23081287397408851L
                  | LongAt(s, 6u) - 18296208496590932L
                  | (long)(UIntAt(s, 10u) - 4522061u)) != 0L)
               {
                  s.ThrowEndTagExpected("SHORT-NAME");
               }

               // Consumes the 12 compared characters; if the single character tested next is
               // present it is consumed, and otherwise SkipToTagClose moves the scanner forward.
               s.Position += 12u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }
         else
         {
            // SHORT-NAME is the only required child: if it is missing, XmlStartTagExpected is
            // thrown, while every later block just leaves its field null.
            throw new XmlScanException(Error.XmlStartTagExpected, "SHORT-NAME", s.Location);
         }

         // Restores Depth before the next child is tried.
         s.Depth--;

         s.SkipWhitespace();

         s.Depth++;

         s.TagPath[s.Depth] = "SHORT-NAME-FRAGMENTS";

         // Twenty-two characters: the last LongAt, at offset 17, reaches index 20, and IsNameEnd
         // checks index 21.
         s.Ensure(22u);

         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 83
            && (LongAt(s, 1u) - 23081287397408851L
               | LongAt(s, 5u) - 18296208496590932L
               | LongAt(s, 9u) - 19703441647796301L
               | LongAt(s, 13u) - 21673878153658450L
               | LongAt(s, 17u) - 23362783849349189L) == 0L
            && s.IsNameEnd(21u))
         {
            s.Position += 21u;

            result.m_SHORT_NAME_FRAGMENTS = CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS.ReadXml(s, out var bScanEndTag3);

            if (bScanEndTag3)
            {
               // LongAt(18) reaches index 21, and after Position += 22 the CharAt(0) test reads
               // index 22, so 23 characters are needed.
               s.Ensure(23u);

               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 23081287397408851L
                  | LongAt(s, 6u) - 18296208496590932L
                  | LongAt(s, 10u) - 19703441647796301L
                  | LongAt(s, 14u) - 21673878153658450L
                  | LongAt(s, 18u) - 23362783849349189L) != 0L)
               {
                  s.ThrowEndTagExpected("SHORT-NAME-FRAGMENTS");
               }

               s.Position += 22u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }

         s.Depth--;

         s.SkipWhitespace();

         s.Depth++;

         s.TagPath[s.Depth] = "LONG-NAME";

         s.Ensure(11u);

         // Eleven characters: LongAt(5) covers 5–8, CharAt(9) reads 9, and IsNameEnd checks 10.
         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 76
            && (LongAt(s, 1u) - 19985058359083084L
               | LongAt(s, 5u) - 21673852384706605L
               | (long)(uint)(CharAt(s, 9u) - 69)) == 0L
            && s.IsNameEnd(10u))
         {
            s.Position += 10u;

            result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s, out var bScanEndTag4);

            if (bScanEndTag4)
            {
               s.Ensure(12u);

               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 19985058359083084L
                  | LongAt(s, 6u) - 21673852384706605L
                  | (long)(uint)(CharAt(s, 10u) - 69)) != 0L)
               {
                  s.ThrowEndTagExpected("LONG-NAME");
               }

               s.Position += 11u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }

         s.Depth--;

         s.SkipWhitespace();

         s.Depth++;

         s.TagPath[s.Depth] = "DESC";

         s.Ensure(6u);

         // A single 64-bit word covers the whole comparison, so a plain equality test replaces the
         // OR chain.
         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 68
            && LongAt(s, 1u) - 18859179926421572L == 0L
            && s.IsNameEnd(5u))
         {
            s.Position += 5u;

            result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s, out var bScanEndTag5);

            if (bScanEndTag5)
            {
               s.Ensure(7u);

               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 18859179926421572L) != 0L)
               {
                  s.ThrowEndTagExpected("DESC");
               }

               s.Position += 6u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }

         s.Depth--;

         s.SkipWhitespace();

         s.Depth++;

         s.TagPath[s.Depth] = "CATEGORY";

         s.Ensure(10u);

         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 67
            && (LongAt(s, 1u) - 19422134174548035L
               | LongAt(s, 5u) - 25051625119744071L) == 0L
            && s.IsNameEnd(9u))
         {
            s.Position += 9u;

            result.m_CATEGORY = CATEGORY_STRING.ReadXml(s, out var bScanEndTag6);

            if (bScanEndTag6)
            {
               s.Ensure(11u);

               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 19422134174548035L
                  | LongAt(s, 6u) - 25051625119744071L) != 0L)
               {
                  s.ThrowEndTagExpected("CATEGORY");
               }

               s.Position += 10u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }

         s.Depth--;

         s.SkipWhitespace();

         s.Depth++;

         s.TagPath[s.Depth] = "ADMIN-DATA";

         s.Ensure(12u);

         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 65
            && (LongAt(s, 1u) - 20548004016816193L
               | LongAt(s, 5u) - 18296165546917966L
               | (long)(UIntAt(s, 9u) - 4259924u)) == 0L
            && s.IsNameEnd(11u))
         {
            s.Position += 11u;

            // Qualifying the type with its namespace makes the call resolve to the type's static
            // ReadXml and not to a member of the same name in this class's scope.
            result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(s, out var bScanEndTag7);

            if (bScanEndTag7)
            {
               s.Ensure(13u);

               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 20548004016816193L
                  | LongAt(s, 6u) - 18296165546917966L
                  | (long)(UIntAt(s, 10u) - 4259924u)) != 0L)
               {
                  s.ThrowEndTagExpected("ADMIN-DATA");
               }

               s.Position += 12u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }

         s.Depth--;

         s.SkipWhitespace();

         s.Depth++;

         s.TagPath[s.Depth] = "INTRODUCTION";

         s.Ensure(14u);

         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 73
            && (LongAt(s, 1u) - 23081308872638537L
               | LongAt(s, 5u) - 18859188516290639L
               | LongAt(s, 9u) - 21955387490631764L) == 0L
            && s.IsNameEnd(13u))
         {
            s.Position += 13u;

            result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out var bScanEndTag8);

            if (bScanEndTag8)
            {
               s.Ensure(15u);

               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 23081308872638537L
                  | LongAt(s, 6u) - 18859188516290639L
                  | LongAt(s, 10u) - 21955387490631764L) != 0L)
               {
                  s.ThrowEndTagExpected("INTRODUCTION");
               }

               s.Position += 14u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }

         s.Depth--;

         s.SkipWhitespace();

         s.Depth++;

         s.TagPath[s.Depth] = "ANNOTATIONS";

         s.Ensure(13u);

         // Thirteen characters: LongAt(5) covers 5–8, UIntAt(9) covers 9–10, CharAt(11) reads 11,
         // and IsNameEnd checks 12.
         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 65
            && (LongAt(s, 1u) - 22236858172702785L
               | LongAt(s, 5u) - 20548034081390676L
               | (long)(UIntAt(s, 9u) - 5111887u)
               | (long)(uint)(CharAt(s, 11u) - 83)) == 0L
            && s.IsNameEnd(12u))
         {
            s.Position += 12u;

            result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s, out var bScanEndTag9);

            if (bScanEndTag9)
            {
               s.Ensure(14u);

               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 22236858172702785L
                  | LongAt(s, 6u) - 20548034081390676L
                  | (long)(UIntAt(s, 10u) - 5111887u)
                  | (long)(uint)(CharAt(s, 12u) - 83)) != 0L)
               {
                  s.ThrowEndTagExpected("ANNOTATIONS");
               }

               s.Position += 13u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }

         s.Depth--;

         s.SkipWhitespace();

         s.Depth++;

         s.TagPath[s.Depth] = "VARIATION-POINT";

         s.Ensure(17u);

         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 86
            && (LongAt(s, 1u) - 20548025491456086L
               | LongAt(s, 5u) - 22236836698259521L
               | LongAt(s, 9u) - 22236866760474702L
               | (long)(UIntAt(s, 13u) - 5111881u)
               | (long)(uint)(CharAt(s, 15u) - 84)) == 0L
            && s.IsNameEnd(16u))
         {
            s.Position += 16u;

            // This class declares a property named VARIATION_POINT, and the full name makes the
            // call bind to the type.
            result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(s, out var bScanEndTag10);

            if (bScanEndTag10)
            {
               s.Ensure(18u);

               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 20548025491456086L
                  | LongAt(s, 6u) - 22236836698259521L
                  | LongAt(s, 10u) - 22236866760474702L
                  | (long)(UIntAt(s, 14u) - 5111881u)
                  | (long)(uint)(CharAt(s, 16u) - 84)) != 0L)
               {
                  s.ThrowEndTagExpected("VARIATION-POINT");
               }

               s.Position += 17u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }

         s.Depth--;

         s.SkipWhitespace();

         s.Depth++;

         s.TagPath[s.Depth] = "BLUEPRINT-POLICYS";

         s.Ensure(19u);

         // Nineteen characters are ensured: the last LongAt, at offset 13, reaches 16, CharAt(17)
         // reads 17, and IsNameEnd checks 18.
         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 66
            && (LongAt(s, 1u) - 19422138470236226L
               | LongAt(s, 5u) - 21955361721417808L
               | LongAt(s, 9u) - 22236866760474708L
               | LongAt(s, 13u) - 25051560694841420L
               | (long)(uint)(CharAt(s, 17u) - 83)) == 0L
            && s.IsNameEnd(18u))
         {
            s.Position += 18u;

            result.m_BLUEPRINT_POLICYS = CRYPTO_TRUST_MASTER_INTERFACEBLUEPRINT_POLICYS.ReadXml(s, out var bScanEndTag11);

            if (bScanEndTag11)
            {
               s.Ensure(20u);

               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 19422138470236226L
                  | LongAt(s, 6u) - 21955361721417808L
                  | LongAt(s, 10u) - 22236866760474708L
                  | LongAt(s, 14u) - 25051560694841420L
                  | (long)(uint)(CharAt(s, 18u) - 83)) != 0L)
               {
                  s.ThrowEndTagExpected("BLUEPRINT-POLICYS");
               }

               s.Position += 19u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }

         s.Depth--;

         s.SkipWhitespace();

         s.Depth++;

         s.TagPath[s.Depth] = "SHORT-NAME-PATTERN";

         s.Ensure(20u);

         // This test shares its first two 64-bit words with the SHORT-NAME test, so only the later
         // words and IsNameEnd(19) tell the names apart.
         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 83
            && (LongAt(s, 1u) - 23081287397408851L
               | LongAt(s, 5u) - 18296208496590932L
               | LongAt(s, 9u) - 22518191414902861L
               | LongAt(s, 13u) - 19422134175793217L
               | (long)(UIntAt(s, 17u) - 5111890u)) == 0L
            && s.IsNameEnd(19u))
         {
            s.Position += 19u;

            result.m_SHORT_NAME_PATTERN = STRING.ReadXml(s, out var bScanEndTag12);

            if (bScanEndTag12)
            {
               s.Ensure(21u);

               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 23081287397408851L
                  | LongAt(s, 6u) - 18296208496590932L
                  | LongAt(s, 10u) - 22518191414902861L
                  | LongAt(s, 14u) - 19422134175793217L
                  | (long)(UIntAt(s, 18u) - 5111890u)) != 0L)
               {
                  s.ThrowEndTagExpected("SHORT-NAME-PATTERN");
               }

               s.Position += 20u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }

         s.Depth--;

         s.SkipWhitespace();

         s.Depth++;

         s.TagPath[s.Depth] = "IS-SERVICE";

         s.Ensure(12u);

         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 73
            && (LongAt(s, 1u) - 23362616345952329L
               | LongAt(s, 5u) - 20548042672439365L
               | (long)(UIntAt(s, 9u) - 4522051u)) == 0L
            && s.IsNameEnd(11u))
         {
            s.Position += 11u;

            // BOOLEAN is read like any other child element and is null when absent, which
            // WriteXmlContent relies on when it checks for null before writing.
            result.m_IS_SERVICE = BOOLEAN.ReadXml(s, out var bScanEndTag13);

            if (bScanEndTag13)
            {
               s.Ensure(13u);

               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 23362616345952329L
                  | LongAt(s, 6u) - 20548042672439365L
                  | (long)(UIntAt(s, 10u) - 4522051u)) != 0L)
               {
                  s.ThrowEndTagExpected("IS-SERVICE");
               }

               s.Position += 12u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }

         s.Depth--;

         s.SkipWhitespace();

         s.Depth++;

         s.TagPath[s.Depth] = "NAMESPACES";

         s.Ensure(12u);

         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 78
            && (LongAt(s, 1u) - 19422104109776974L
               | LongAt(s, 5u) - 18859102617731155L
               | (long)(UIntAt(s, 9u) - 5439557u)) == 0L
            && s.IsNameEnd(11u))
         {
            s.Position += 11u;

            result.m_NAMESPACES = CRYPTO_TRUST_MASTER_INTERFACENAMESPACES.ReadXml(s, out var bScanEndTag14);

            if (bScanEndTag14)
            {
               s.Ensure(13u);

               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 19422104109776974L
                  | LongAt(s, 6u) - 18859102617731155L
                  | (long)(UIntAt(s, 10u) - 5439557u)) != 0L)
               {
                  s.ThrowEndTagExpected("NAMESPACES");
               }

               s.Position += 12u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }

         s.Depth--;

         s.SkipWhitespace();

         s.Depth++;

         s.TagPath[s.Depth] = "SERVICE-KIND";

         s.Ensure(14u);

         // This is the last child tried, so any element after it, or any element found out of
         // sequence, is left unconsumed at Position.
         if (CharAt(s, 0u) == 60
            && CharAt(s, 1u) == 83
            && (LongAt(s, 1u) - 24207200188956755L
               | LongAt(s, 5u) - 12666670309113929L
               | LongAt(s, 9u) - 19140633428557899L) == 0L
            && s.IsNameEnd(13u))
         {
            s.Position += 13u;

            result.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.ReadXml(s, out var bScanEndTag15);

            if (bScanEndTag15)
            {
               s.Ensure(15u);

               if (((long)(UIntAt(s, 0u) - 3080252u)
                  | LongAt(s, 2u) - 24207200188956755L
                  | LongAt(s, 6u) - 12666670309113929L
                  | LongAt(s, 10u) - 19140633428557899L) != 0L)
               {
                  s.ThrowEndTagExpected("SERVICE-KIND");
               }

               s.Position += 14u;

               if (CharAt(s, 0u) == 62)
               {
                  s.Position++;
               }
               else
               {
                  s.SkipToTagClose();
               }
            }
         }

         // After the last child, whitespace is skipped and the method returns without reading this
         // element's own end tag; a caller that sees bScanEndTag true must consume it, as each
         // child block above does.
         s.Depth--;

         s.SkipWhitespace();
      }
      else
      {
         // With no body, only the whitespace after the start tag is skipped.
         s.SkipWhitespace();
      }

      // The result holds whatever was matched, with Position left at the first character no step
      // consumed.
      return result;
   }
}
