/*
 * Reads and writes one SOMEIP-TP-CHANNEL XML element: three optional attributes S, T and UUID,
 * then up to ten child elements in a fixed order. ToXml and ToXmlContent write the start tag and
 * attributes, then hand each non-null child to that child's own ToXml. FromXml wraps a string in
 * an XmlStreamScanner and passes it to ScanXml. ScanXml accepts the three attributes in any order,
 * then tests for each child once, in exactly the order ToXmlContent writes them, and hands each
 * match to the child type's ScanXml. Both child sequences must stay in step, since each tag is
 * looked for only at its own slot.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_TP_CHANNEL;
namespace ValreRex.ASLL
{
   public partial class SOMEIP_TP_CHANNEL : ValreRex.ASLL.ARIdentifiable
   {
      /// <summary>
      /// Child values held by this class alongside the naming and documentation fields; each stays
      /// null unless assigned or read from a matching child element, and a null value is simply
      /// left out when writing.
      /// </summary>
      protected ValreRex.ASLL.SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
      protected ValreRex.ASLL.TIME_VALUE m_RX_TIMEOUT_TIME;
      protected ValreRex.ASLL.TIME_VALUE m_SEPARATION_TIME;
      /// <summary>
      /// Plain pass-through with no check; assigning null drops SHORT-NAME-FRAGMENTS, the second
      /// child, from what ToXmlContent writes.
      /// </summary>
      public ValreRex.ASLL.SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
         get { return m_SHORT_NAME_FRAGMENTS; }
         set { m_SHORT_NAME_FRAGMENTS = value; }
      }

      /// <summary>
      /// Written and read as RX-TIMEOUT-TIME with type name TIME-VALUE, the ninth of the ten
      /// children, just before SEPARATION-TIME.
      /// </summary>
      public ValreRex.ASLL.TIME_VALUE RX_TIMEOUT_TIME
      {
         get { return m_RX_TIMEOUT_TIME; }
         set { m_RX_TIMEOUT_TIME = value; }
      }

      /// <summary>
      /// The last child in both directions; it shares the TIME_VALUE type with RX_TIMEOUT_TIME, so
      /// ScanXml tells the two apart only by tag name and position.
      /// </summary>
      public ValreRex.ASLL.TIME_VALUE SEPARATION_TIME
      {
         get { return m_SEPARATION_TIME; }
         set { m_SEPARATION_TIME = value; }
      }

      /// <summary>
      /// sTag is the element name to write and sType the type name the caller expects in that
      /// place; LicenseCheck.Verify runs before any output, and a CR LF follows the end tag, which
      /// ToXmlContent does not add itself.
      /// </summary>
      public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         LicenseCheck.Verify();
         ToXmlContent(sbXml, sTag, sType);
         sbXml.Write('\r', '\n');
      }
      internal void ToXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         // The figure covers the start tag and the attribute values only, counting 8 units per
         // character of each value; e.g. sTag "SOMEIP-TP-CHANNEL" (17 characters), S and T null
         // and a 36-character UUID gives 5+17+5+0+5+0+8+288+17+12 = 357. Child elements are not
         // counted here.
         sbXml.VerifyCapacity((uint)((5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_UUID!=null?m_UUID.Length*8:0)+17+12)));
         sbXml.Write('<');
         sbXml.Write(sTag);
         // The xsi:type marker is added whenever the caller's expected type name differs from this
         // class's, including when sType is null; passing "SOMEIP-TP-CHANNEL" writes the bare tag.
         if (sType != "SOMEIP-TP-CHANNEL")
         {
            sbXml.Write(" xsi:type=\"SOMEIP-TP-CHANNEL\"");
         }
         // Each attribute is written only when its field is non-null; the name and quotes go out
         // as literal text and only the value passes through WriteAttributeValue.
         if (m_S != null)
         {
            sbXml.Write(" S=\"");
            sbXml.WriteAttributeValue(m_S);
            sbXml.Write('"');
         }
         if (m_T != null)
         {
            sbXml.Write(" T=\"");
            sbXml.WriteAttributeValue(m_T);
            sbXml.Write('"');
         }
         if (m_UUID != null)
         {
            sbXml.Write(" UUID=\"");
            sbXml.WriteAttributeValue(m_UUID);
            sbXml.Write('"');
         }
         // The start tag is always closed with '>' and a line break, even with no children, so
         // this writer never emits the self-closing form.
         sbXml.Write('>', '\r', '\n');
         // This order must match the order ScanXml tests in. ScanXml treats SHORT-NAME as required
         // whenever the element has content, so leaving it null produces output that ScanXml
         // rejects with a Sequence error.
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
         if (m_RX_TIMEOUT_TIME != null)
         {
            m_RX_TIMEOUT_TIME.ToXml(sbXml, "RX-TIMEOUT-TIME", "TIME-VALUE");
         }
         if (m_SEPARATION_TIME != null)
         {
            m_SEPARATION_TIME.ToXml(sbXml, "SEPARATION-TIME", "TIME-VALUE");
         }
         // The end tag uses the same sTag as the start tag, so the caller's tag name decides both.
         sbXml.WriteEndTag(sTag);
      }

      /// <summary>
      /// The scanner is created over the whole string with the root name "SOMEIP-TP-CHANNEL". The
      /// using block disposes it once ScanXml returns or throws.
      /// </summary>
      public static ValreRex.ASLL.SOMEIP_TP_CHANNEL FromXml(string sXml)
      {
         LicenseCheck.Verify();
         using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SOMEIP-TP-CHANNEL", false))
         {
            // Whether a closing tag was scanned does not matter at the top level, so this value is
            // discarded.
            bool bScanEndTag;
            return ScanXml(s, out bScanEndTag);
         }
      }
      /// <summary>
      /// Expects the scanner to sit just past the element name, as the child calls below show: they
      /// advance Position past '&lt;NAME' before calling a child's ScanXml. bScanEndTag tells the
      /// caller whether a separate closing tag must be consumed after this returns.
      /// </summary>
      internal unsafe static ValreRex.ASLL.SOMEIP_TP_CHANNEL ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
         ValreRex.ASLL.SOMEIP_TP_CHANNEL result = new ValreRex.ASLL.SOMEIP_TP_CHANNEL();
         // Each flag records that its attribute has been read once; a second occurrence throws
         // AttributeDuplicated instead of overwriting the stored value.
         bool bScanned_S = false;
         bool bScanned_T = false;
         bool bScanned_UUID = false;

         // Each pass consumes one attribute or leaves the loop at the end of the start tag; the
         // attribute name must be followed at once by '=', with no whitespace between.
         for (;;)
         {
            s.ScanWhitespace();
            // Five characters are ensured because the longest test here, 'UUID=', reads that many.
            s.VerifyCapacity(5);
            s.NextTag = "S";
            // A single wide read compares the whole 'S=' prefix at once against a packed constant,
            // instead of two character tests.
            if (*(uint*) &s.BufferStart[s.Position] == 3997779u) // 'S='
            {
               s.Position += 2;
               // Position has already moved past 'S=' when the duplicate is detected, so the
               // exception reports a point past the name.
               if (bScanned_S)
               {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "S", s.Xml);
               }
               result.m_S = s.ScanStringAttribute();
               bScanned_S = true;
               continue;
            }
            s.NextTag = "T";
            if (*(uint*) &s.BufferStart[s.Position] == 3997780u) // 'T='
            {
               s.Position += 2;
               if (bScanned_T)
               {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "T", s.Xml);
               }
               result.m_T = s.ScanStringAttribute();
               bScanned_T = true;
               continue;
            }
            s.NextTag = "UUID";
            // The wide read covers the first four characters and the fifth, '=', is checked
            // separately.
            if (*(ulong*) &s.BufferStart[s.Position] == 19140611954507861uL && s.BufferStart[s.Position + 4] == 61) // 'UUID='
            {
               s.Position += 5;
               if (bScanned_UUID)
               {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "UUID", s.Xml);
               }
               result.m_UUID = s.ScanStringAttribute();
               bScanned_UUID = true;
               continue;
            }
            // A '>' or a '/>' ends the attribute list; the loop stops without consuming it so the
            // code below can tell the two forms apart.
            if (s.BufferStart[s.Position] == 62 || (s.BufferStart[s.Position] == 47 && s.BufferStart[s.Position + 1] == 62)) // '>' or '/>'
            {
               break;
            }
            // Any attribute not matched above is passed over, including the xsi:type marker that
            // ToXmlContent may write, so it is never stored.
            s.SkipAttribute();
         }
         // NextTag held the name being tried in each test above and is cleared once the start tag
         // is done.
         s.NextTag = null;
         bScanEndTag = true;
         // A plain '>' means child content follows, so children and a closing tag are scanned.
         if (s.BufferStart[s.Position] == 62) // '>'
         {
            ++s.Position;
         }
         else
         {
            // Otherwise the tag ended with '/>', and ScanStartTagClose's result decides whether
            // children and a closing tag are scanned.
            bScanEndTag = s.ScanStartTagClose();
         }
         if (bScanEndTag)
         {
            s.ScanWhitespace();
            // For each child slot, Depth is raised and ExpectedTags at that depth names the tag
            // looked for, then Depth is lowered again, so the entry always names the child
            // currently being tried.
            ++s.Depth;
            s.ExpectedTags[s.Depth] = "SHORT-NAME";
            // Twelve is the 11 characters of '<SHORT-NAME' plus one for the character IsNameEnd
            // examines.
            s.VerifyCapacity(12);
            // Subtracting each expected packed value gives zero exactly on a match, so OR-ing the
            // differences tests every word in one comparison. The first and fifth characters are
            // checked on their own first to reject most tags cheaply. IsNameEnd(11) is needed
            // because '<SHORT-NAME-FRAGMENTS' shares the same first 11 characters.
            if (s.BufferStart[s.Position] == 60 && s.BufferStart[s.Position + 4] == 82
               && (((ulong) (*(long*) &s.BufferStart[s.Position + 1] - 23081287397408851L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 5] - 18296208496590932L)) | (*(uint*) &s.BufferStart[s.Position + 9] - 4522061u)) == 0uL
               && s.IsNameEnd(11)) // '<SHORT-NAME'
            {
               s.Position += 11;
               bool bScanEndTag_SHORT_NAME_;
               // The child scanner takes over from just past the name and reports through its own
               // flag whether its closing tag is still to be read here.
               result.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.ScanXml(s, out bScanEndTag_SHORT_NAME_);
               if (bScanEndTag_SHORT_NAME_)
               {
                  s.VerifyCapacity(13);
                  // The same subtract-and-OR test, this time against the closing prefix; a
                  // mismatch is passed to CloseSequenceError with the expected name.
                  if ((((ulong) (*(uint*) &s.BufferStart[s.Position] - 3080252u)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 2] - 23081287397408851L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 6] - 18296208496590932L)) | (*(uint*) &s.BufferStart[s.Position + 10] - 4522061u)) != 0uL) // '</SHORT-NAME'
                  {
                     s.CloseSequenceError("SHORT-NAME");
                  }
                  // Skips the 12 characters of '</SHORT-NAME'; a following '>' is consumed
                  // directly, and anything else is left to ScanEndTag.
                  s.Position += 12;
                  if (s.BufferStart[s.Position] == 62) // '>'
                  {
                     ++s.Position;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            else
            {
               // SHORT-NAME is the only required child. Every later slot falls through when its
               // tag does not match, leaving that field null.
               throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Sequence, "SHORT-NAME", s.Xml);
            }
            --s.Depth;
            s.ScanWhitespace();
            ++s.Depth;
            s.ExpectedTags[s.Depth] = "SHORT-NAME-FRAGMENTS";
            // 22 is the 21 characters of '<SHORT-NAME-FRAGMENTS' plus the character checked by
            // IsNameEnd.
            s.VerifyCapacity(22);
            if (s.BufferStart[s.Position] == 60 && s.BufferStart[s.Position + 4] == 82
               && (((ulong) (*(long*) &s.BufferStart[s.Position + 1] - 23081287397408851L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 5] - 18296208496590932L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 9] - 19703441647796301L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 13] - 21673878153658450L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 17] - 23362783849349189L))) == 0uL
               && s.IsNameEnd(21)) // '<SHORT-NAME-FRAGMENTS'
            {
               s.Position += 21;
               bool bScanEndTag_SHORT_NAME_FRAGMENTS_;
               // Uses the fragments type specific to this class, which also has a ToXml without a
               // type-name argument.
               result.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS.ScanXml(s, out bScanEndTag_SHORT_NAME_FRAGMENTS_);
               if (bScanEndTag_SHORT_NAME_FRAGMENTS_)
               {
                  s.VerifyCapacity(23);
                  if ((((ulong) (*(uint*) &s.BufferStart[s.Position] - 3080252u)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 2] - 23081287397408851L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 6] - 18296208496590932L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 10] - 19703441647796301L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 14] - 21673878153658450L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 18] - 23362783849349189L))) != 0uL) // '</SHORT-NAME-FRAGMENTS'
                  {
                     s.CloseSequenceError("SHORT-NAME-FRAGMENTS");
                  }
                  s.Position += 22;
                  if (s.BufferStart[s.Position] == 62) // '>'
                  {
                     ++s.Position;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            --s.Depth;
            s.ScanWhitespace();
            ++s.Depth;
            s.ExpectedTags[s.Depth] = "LONG-NAME";
            // From here on each slot repeats the pattern above: capacity is the tag length plus
            // one, the start-tag test, the child ScanXml, then an optional closing-tag test.
            s.VerifyCapacity(11);
            if (s.BufferStart[s.Position] == 60 && s.BufferStart[s.Position + 4] == 71
               && (((ulong) (*(long*) &s.BufferStart[s.Position + 1] - 19985058359083084L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 5] - 21673852384706605L)) | (s.BufferStart[s.Position + 9] - 69u)) == 0uL
               && s.IsNameEnd(10)) // '<LONG-NAME'
            {
               s.Position += 10;
               bool bScanEndTag_LONG_NAME_;
               // LONG-NAME is read with the same type ToXmlContent writes it as,
               // MULTILANGUAGE-LONG-NAME.
               result.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.ScanXml(s, out bScanEndTag_LONG_NAME_);
               if (bScanEndTag_LONG_NAME_)
               {
                  s.VerifyCapacity(12);
                  if ((((ulong) (*(uint*) &s.BufferStart[s.Position] - 3080252u)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 2] - 19985058359083084L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 6] - 21673852384706605L)) | (s.BufferStart[s.Position + 10] - 69u)) != 0uL) // '</LONG-NAME'
                  {
                     s.CloseSequenceError("LONG-NAME");
                  }
                  s.Position += 11;
                  if (s.BufferStart[s.Position] == 62) // '>'
                  {
                     ++s.Position;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            --s.Depth;
            s.ScanWhitespace();
            ++s.Depth;
            s.ExpectedTags[s.Depth] = "DESC";
            s.VerifyCapacity(6);
            // '<DESC' is short enough that one wide read after the first character covers the rest
            // of the name.
            if (s.BufferStart[s.Position] == 60 && s.BufferStart[s.Position + 4] == 67
               && *(long*) &s.BufferStart[s.Position + 1] - 18859179926421572L == 0L
               && s.IsNameEnd(5)) // '<DESC'
            {
               s.Position += 5;
               bool bScanEndTag_DESC_;
               // DESC, CATEGORY, ADMIN-DATA and INTRODUCTION are each optional; a missing one
               // leaves its field null and scanning moves to the next slot.
               result.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bScanEndTag_DESC_);
               if (bScanEndTag_DESC_)
               {
                  s.VerifyCapacity(7);
                  if ((((ulong) (*(uint*) &s.BufferStart[s.Position] - 3080252u)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 2] - 18859179926421572L))) != 0uL) // '</DESC'
                  {
                     s.CloseSequenceError("DESC");
                  }
                  s.Position += 6;
                  if (s.BufferStart[s.Position] == 62) // '>'
                  {
                     ++s.Position;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            --s.Depth;
            s.ScanWhitespace();
            ++s.Depth;
            s.ExpectedTags[s.Depth] = "CATEGORY";
            s.VerifyCapacity(10);
            if (s.BufferStart[s.Position] == 60 && s.BufferStart[s.Position + 4] == 69
               && (((ulong) (*(long*) &s.BufferStart[s.Position + 1] - 19422134174548035L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 5] - 25051625119744071L))) == 0uL
               && s.IsNameEnd(9)) // '<CATEGORY'
            {
               s.Position += 9;
               bool bScanEndTag_CATEGORY_;
               result.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.ScanXml(s, out bScanEndTag_CATEGORY_);
               if (bScanEndTag_CATEGORY_)
               {
                  s.VerifyCapacity(11);
                  if ((((ulong) (*(uint*) &s.BufferStart[s.Position] - 3080252u)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 2] - 19422134174548035L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 6] - 25051625119744071L))) != 0uL) // '</CATEGORY'
                  {
                     s.CloseSequenceError("CATEGORY");
                  }
                  s.Position += 10;
                  if (s.BufferStart[s.Position] == 62) // '>'
                  {
                     ++s.Position;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            --s.Depth;
            s.ScanWhitespace();
            ++s.Depth;
            s.ExpectedTags[s.Depth] = "ADMIN-DATA";
            s.VerifyCapacity(12);
            if (s.BufferStart[s.Position] == 60 && s.BufferStart[s.Position + 4] == 73
               && (((ulong) (*(long*) &s.BufferStart[s.Position + 1] - 20548004016816193L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 5] - 18296165546917966L)) | (*(uint*) &s.BufferStart[s.Position + 9] - 4259924u)) == 0uL
               && s.IsNameEnd(11)) // '<ADMIN-DATA'
            {
               s.Position += 11;
               bool bScanEndTag_ADMIN_DATA_;
               result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bScanEndTag_ADMIN_DATA_);
               if (bScanEndTag_ADMIN_DATA_)
               {
                  s.VerifyCapacity(13);
                  if ((((ulong) (*(uint*) &s.BufferStart[s.Position] - 3080252u)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 2] - 20548004016816193L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 6] - 18296165546917966L)) | (*(uint*) &s.BufferStart[s.Position + 10] - 4259924u)) != 0uL) // '</ADMIN-DATA'
                  {
                     s.CloseSequenceError("ADMIN-DATA");
                  }
                  s.Position += 12;
                  if (s.BufferStart[s.Position] == 62) // '>'
                  {
                     ++s.Position;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            --s.Depth;
            s.ScanWhitespace();
            ++s.Depth;
            s.ExpectedTags[s.Depth] = "INTRODUCTION";
            s.VerifyCapacity(14);
            if (s.BufferStart[s.Position] == 60 && s.BufferStart[s.Position + 4] == 82
               && (((ulong) (*(long*) &s.BufferStart[s.Position + 1] - 23081308872638537L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 5] - 18859188516290639L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 9] - 21955387490631764L))) == 0uL
               && s.IsNameEnd(13)) // '<INTRODUCTION'
            {
               s.Position += 13;
               bool bScanEndTag_INTRODUCTION_;
               result.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.ScanXml(s, out bScanEndTag_INTRODUCTION_);
               if (bScanEndTag_INTRODUCTION_)
               {
                  s.VerifyCapacity(15);
                  if ((((ulong) (*(uint*) &s.BufferStart[s.Position] - 3080252u)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 2] - 23081308872638537L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 6] - 18859188516290639L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 10] - 21955387490631764L))) != 0uL) // '</INTRODUCTION'
                  {
                     s.CloseSequenceError("INTRODUCTION");
                  }
                  s.Position += 14;
                  if (s.BufferStart[s.Position] == 62) // '>'
                  {
                     ++s.Position;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            --s.Depth;
            s.ScanWhitespace();
            ++s.Depth;
            s.ExpectedTags[s.Depth] = "ANNOTATIONS";
            // Thirteen covers the 12 characters of '<ANNOTATIONS' and the name-end character.
            s.VerifyCapacity(13);
            if (s.BufferStart[s.Position] == 60 && s.BufferStart[s.Position + 4] == 79
               && (((ulong) (*(long*) &s.BufferStart[s.Position + 1] - 22236858172702785L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 5] - 20548034081390676L)) | (*(uint*) &s.BufferStart[s.Position + 9] - 5111887u) | (s.BufferStart[s.Position + 11] - 83u)) == 0uL
               && s.IsNameEnd(12)) // '<ANNOTATIONS'
            {
               s.Position += 12;
               bool bScanEndTag_ANNOTATIONS_;
               // ANNOTATIONS is written without a type-name argument, but it is read through the
               // same child-scan pattern.
               result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bScanEndTag_ANNOTATIONS_);
               if (bScanEndTag_ANNOTATIONS_)
               {
                  s.VerifyCapacity(14);
                  if ((((ulong) (*(uint*) &s.BufferStart[s.Position] - 3080252u)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 2] - 22236858172702785L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 6] - 20548034081390676L)) | (*(uint*) &s.BufferStart[s.Position + 10] - 5111887u) | (s.BufferStart[s.Position + 12] - 83u)) != 0uL) // '</ANNOTATIONS'
                  {
                     s.CloseSequenceError("ANNOTATIONS");
                  }
                  s.Position += 13;
                  if (s.BufferStart[s.Position] == 62) // '>'
                  {
                     ++s.Position;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            --s.Depth;
            s.ScanWhitespace();
            ++s.Depth;
            s.ExpectedTags[s.Depth] = "RX-TIMEOUT-TIME";
            // Seventeen is the 16 characters of '<RX-TIMEOUT-TIME' plus the name-end check;
            // SEPARATION-TIME below has the same length.
            s.VerifyCapacity(17);
            if (s.BufferStart[s.Position] == 60 && s.BufferStart[s.Position + 4] == 84
               && (((ulong) (*(long*) &s.BufferStart[s.Position + 1] - 23644091322990674L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 5] - 22236819517931593L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 9] - 23644091322728533L)) | (*(uint*) &s.BufferStart[s.Position + 13] - 5046345u) | (s.BufferStart[s.Position + 15] - 69u)) == 0uL
               && s.IsNameEnd(16)) // '<RX-TIMEOUT-TIME'
            {
               s.Position += 16;
               bool bScanEndTag_RX_TIMEOUT_TIME_;
               // Both time children use TIME_VALUE.ScanXml, so only the tag test above decides
               // which field receives the value.
               result.m_RX_TIMEOUT_TIME = ValreRex.ASLL.TIME_VALUE.ScanXml(s, out bScanEndTag_RX_TIMEOUT_TIME_);
               if (bScanEndTag_RX_TIMEOUT_TIME_)
               {
                  s.VerifyCapacity(18);
                  if ((((ulong) (*(uint*) &s.BufferStart[s.Position] - 3080252u)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 2] - 23644091322990674L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 6] - 22236819517931593L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 10] - 23644091322728533L)) | (*(uint*) &s.BufferStart[s.Position + 14] - 5046345u) | (s.BufferStart[s.Position + 16] - 69u)) != 0uL) // '</RX-TIMEOUT-TIME'
                  {
                     s.CloseSequenceError("RX-TIMEOUT-TIME");
                  }
                  s.Position += 17;
                  if (s.BufferStart[s.Position] == 62) // '>'
                  {
                     ++s.Position;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            --s.Depth;
            s.ScanWhitespace();
            ++s.Depth;
            s.ExpectedTags[s.Depth] = "SEPARATION-TIME";
            s.VerifyCapacity(17);
            if (s.BufferStart[s.Position] == 60 && s.BufferStart[s.Position + 4] == 65
               && (((ulong) (*(long*) &s.BufferStart[s.Position + 1] - 18296217088098387L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 5] - 20548034081390674L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 9] - 23644091322335311L)) | (*(uint*) &s.BufferStart[s.Position + 13] - 5046345u) | (s.BufferStart[s.Position + 15] - 69u)) == 0uL
               && s.IsNameEnd(16)) // '<SEPARATION-TIME'
            {
               s.Position += 16;
               bool bScanEndTag_SEPARATION_TIME_;
               // SEPARATION-TIME is the final slot; if a child is out of order, its slot has
               // already been passed and it is not read here.
               result.m_SEPARATION_TIME = ValreRex.ASLL.TIME_VALUE.ScanXml(s, out bScanEndTag_SEPARATION_TIME_);
               if (bScanEndTag_SEPARATION_TIME_)
               {
                  s.VerifyCapacity(18);
                  if ((((ulong) (*(uint*) &s.BufferStart[s.Position] - 3080252u)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 2] - 18296217088098387L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 6] - 20548034081390674L)) | ((ulong) (*(long*) &s.BufferStart[s.Position + 10] - 23644091322335311L)) | (*(uint*) &s.BufferStart[s.Position + 14] - 5046345u) | (s.BufferStart[s.Position + 16] - 69u)) != 0uL) // '</SEPARATION-TIME'
                  {
                     s.CloseSequenceError("SEPARATION-TIME");
                  }
                  s.Position += 17;
                  if (s.BufferStart[s.Position] == 62) // '>'
                  {
                     ++s.Position;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            // Depth is back at its entry value, and the remaining whitespace is skipped so the
            // caller finds the closing tag next.
            --s.Depth;
            s.ScanWhitespace();
         }
         else
         {
            // With no content to scan, only trailing whitespace is skipped, and every child field
            // stays null.
            s.ScanWhitespace();
         }

         // Returns whatever was matched; the closing tag of this element is left to the caller
         // when bScanEndTag is true.
         return result;
      }

   }
}
