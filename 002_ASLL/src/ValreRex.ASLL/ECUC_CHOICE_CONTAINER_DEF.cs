/*
 * Converts one ECUC-CHOICE-CONTAINER-DEF element between an object and XML text, in both
 * directions. WriteXml emits the start tag, an xsi:type attribute when the caller's type name
 * differs, and the S, T and UUID attributes. It then writes each non-null child through that
 * child's own ToXml in a fixed order, and finally the end tag; ToXml adds a line break after that.
 * FromXml opens a scanner on a string and hands it to ScanXml, which reads the attributes in any
 * order and the children in that same fixed order, passing each child body to its type's ScanXml.
 * All nested ScanXml calls share the scanner's Position, Depth, TagStack and CurrentAttribute.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CHOICE_CONTAINER_DEF;
using System;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class ECUC_CHOICE_CONTAINER_DEF : ARIdentifiable
  {
    /// <summary>
    /// Backing fields for the properties below. A null field means the element is absent: WriteXml
    /// skips it, and ScanXml leaves it null when the tag is not at its expected place in the input.
    /// </summary>
    protected ECUC_CHOICE_CONTAINER_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    protected ECUC_CHOICE_CONTAINER_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF;

    protected ECUC_CHOICE_CONTAINER_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS;

    protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;

    /// <summary>
    /// Lower and upper multiplicity are stored, written and scanned as separate elements. Nothing
    /// in this class relates LOWER_MULTIPLICITY, UPPER_MULTIPLICITY and UPPER_MULTIPLICITY_INFINITE
    /// to one another.
    /// </summary>
    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;

    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;

    protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;

    protected ECUC_SCOPE_ENUM m_SCOPE;

    protected ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS m_DESTINATION_URI_REFS;

    protected ECUC_CHOICE_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES;

    /// <summary>
    /// The three BOOLEAN fields are read with BOOLEAN.ScanXml and written with BOOLEAN as their
    /// declared type; they differ only in element name and position in the sequence.
    /// </summary>
    protected BOOLEAN m_POST_BUILD_CHANGEABLE;

    protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY;

    protected BOOLEAN m_REQUIRES_INDEX;

    protected ECUC_CHOICE_CONTAINER_DEFCHOICES m_CHOICES;

    /// <summary>
    /// Each property stores and returns its field as is, with no validation or copying. Setting one
    /// to null drops that child element from the next WriteXml output.
    /// </summary>
    public ECUC_CHOICE_CONTAINER_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

    public ECUC_CHOICE_CONTAINER_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF
    {
      get
      {
        return m_RELATED_TRACE_ITEM_REF;
      }
      set
      {
        m_RELATED_TRACE_ITEM_REF = value;
      }
    }

    public ECUC_CHOICE_CONTAINER_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS
    {
      get
      {
        return m_ECUC_VALIDATION_CONDS;
      }
      set
      {
        m_ECUC_VALIDATION_CONDS = value;
      }
    }

    public ECUC_CONDITION_SPECIFICATION ECUC_COND
    {
      get
      {
        return m_ECUC_COND;
      }
      set
      {
        m_ECUC_COND = value;
      }
    }

    public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY
    {
      get
      {
        return m_LOWER_MULTIPLICITY;
      }
      set
      {
        m_LOWER_MULTIPLICITY = value;
      }
    }

    public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY
    {
      get
      {
        return m_UPPER_MULTIPLICITY;
      }
      set
      {
        m_UPPER_MULTIPLICITY = value;
      }
    }

    public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE
    {
      get
      {
        return m_UPPER_MULTIPLICITY_INFINITE;
      }
      set
      {
        m_UPPER_MULTIPLICITY_INFINITE = value;
      }
    }

    public ECUC_SCOPE_ENUM SCOPE
    {
      get
      {
        return m_SCOPE;
      }
      set
      {
        m_SCOPE = value;
      }
    }

    public ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS DESTINATION_URI_REFS
    {
      get
      {
        return m_DESTINATION_URI_REFS;
      }
      set
      {
        m_DESTINATION_URI_REFS = value;
      }
    }

    public ECUC_CHOICE_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES
    {
      get
      {
        return m_MULTIPLICITY_CONFIG_CLASSES;
      }
      set
      {
        m_MULTIPLICITY_CONFIG_CLASSES = value;
      }
    }

    public BOOLEAN POST_BUILD_CHANGEABLE
    {
      get
      {
        return m_POST_BUILD_CHANGEABLE;
      }
      set
      {
        m_POST_BUILD_CHANGEABLE = value;
      }
    }

    public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY
    {
      get
      {
        return m_POST_BUILD_VARIANT_MULTIPLICITY;
      }
      set
      {
        m_POST_BUILD_VARIANT_MULTIPLICITY = value;
      }
    }

    public BOOLEAN REQUIRES_INDEX
    {
      get
      {
        return m_REQUIRES_INDEX;
      }
      set
      {
        m_REQUIRES_INDEX = value;
      }
    }

    public ECUC_CHOICE_CONTAINER_DEFCHOICES CHOICES
    {
      get
      {
        return m_CHOICES;
      }
      set
      {
        m_CHOICES = value;
      }
    }

    /// <summary>
    /// Public write entry. RuntimeGuard.Enter runs first, then WriteXml emits the whole element,
    /// and a carriage return plus line feed is appended after the end tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Enter();
      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Writes the element without a trailing line break; ToXml adds one. sTag is the element name
    /// used for both the start and end tag, and sType is compared with this type's name to decide
    /// whether xsi:type is needed. Each child ToXml call below receives its own tag and declared
    /// type in the same way.
    /// </summary>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves room for the start tag and its attributes only. The sum is fixed amounts of 5, 5,
      // 5, 8, 25 and 12, plus the tag length, plus eight per character of each attribute that is
      // present. For example, a 10-character tag with no S or T and a 36-character UUID gives
      // 5+10+5+0+5+0+8+288+25+12 = 358.
      int estimatedLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 25 + 12;
      sbXml.EnsureCapacity((uint)estimatedLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's expected type name differs from this element's
      // own. When sType equals ECUC-CHOICE-CONTAINER-DEF, no type attribute appears.
      if (sType != "ECUC-CHOICE-CONTAINER-DEF")
      {
        sbXml.Append(" xsi:type=\"ECUC-CHOICE-CONTAINER-DEF\"");
      }
      // Each of the three attributes is written only when its field is non-null, and its value
      // goes through AppendEscaped rather than being appended raw.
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
      // The start tag is always closed as a full start tag followed by a line break before any
      // child. An element with no children therefore still gets a start tag followed by
      // AppendEndTag.
      sbXml.Append('>', '\r', '\n');
      // Children are written in exactly the order ScanXml tests for them. ScanXml matches by
      // position, so reordering these blocks would produce XML that ScanXml no longer reads back
      // into the same fields.
      if (m_SHORT_NAME != null)
      {
        // SHORT-NAME is simply skipped here when null, but ScanXml throws MissingSubTag when an
        // element with content lacks it. An object written with a null name therefore cannot be
        // read back by ScanXml.
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
        // SHORT-NAME-FRAGMENTS, ANNOTATIONS, ECUC-VALIDATION-CONDS, DESTINATION-URI-REFS,
        // MULTIPLICITY-CONFIG-CLASSES and CHOICES use a ToXml overload that takes only a tag name,
        // with no declared type argument.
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
      if (m_RELATED_TRACE_ITEM_REF != null)
      {
        // The declared type passed here is specific to this container class. It matches the
        // ECUC_CHOICE_CONTAINER_DEFRELATED_TRACE_ITEM_REF type that ScanXml uses to read the
        // element back.
        m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-CHOICE-CONTAINER-DEFRELATED-TRACE-ITEM-REF");
      }
      if (m_ECUC_VALIDATION_CONDS != null)
      {
        m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
      }
      if (m_ECUC_COND != null)
      {
        m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
      }
      if (m_LOWER_MULTIPLICITY != null)
      {
        m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
      }
      if (m_UPPER_MULTIPLICITY != null)
      {
        m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
      }
      if (m_UPPER_MULTIPLICITY_INFINITE != null)
      {
        // UPPER-MULTIPLICITY-INFINITE comes right after UPPER-MULTIPLICITY. ScanXml depends on
        // this order and also has to tell the two names apart, since one is a prefix of the other.
        m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");
      }
      if (m_SCOPE != null)
      {
        m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
      }
      if (m_DESTINATION_URI_REFS != null)
      {
        m_DESTINATION_URI_REFS.ToXml(sbXml, "DESTINATION-URI-REFS");
      }
      if (m_MULTIPLICITY_CONFIG_CLASSES != null)
      {
        m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");
      }
      if (m_POST_BUILD_CHANGEABLE != null)
      {
        m_POST_BUILD_CHANGEABLE.ToXml(sbXml, "POST-BUILD-CHANGEABLE", "BOOLEAN");
      }
      if (m_POST_BUILD_VARIANT_MULTIPLICITY != null)
      {
        m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", "BOOLEAN");
      }
      if (m_REQUIRES_INDEX != null)
      {
        m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", "BOOLEAN");
      }
      if (m_CHOICES != null)
      {
        m_CHOICES.ToXml(sbXml, "CHOICES");
      }
      // The end tag uses the same sTag that opened the element. The trailing CRLF is added by
      // ToXml, not by this method.
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a complete string with ECUC-CHOICE-CONTAINER-DEF as the element name given to the
    /// scanner. The scanner is disposed when the using block ends, after ScanXml has built and
    /// returned the object.
    /// </summary>
    public static ECUC_CHOICE_CONTAINER_DEF FromXml(string sXml)
    {
      RuntimeGuard.Enter();
      using (XmlScanner scanner = new XmlScanner(sXml, "ECUC-CHOICE-CONTAINER-DEF", false))
      {
        bool bScanEndTag;
        // The end-tag flag only matters to nested callers and is dropped here. FromXml does no
        // further matching of its own after ScanXml returns.
        return ScanXml(scanner, out bScanEndTag);
      }
    }

    /// <summary>
    /// Reads one element starting at its attributes. The child blocks below show the contract: a
    /// caller advances Position past the opening name before calling ScanXml, and afterwards checks
    /// the closing tag itself when the out flag is true. On return, Position sits after the
    /// element's content, so a caller with bScanEndTag true finds the end tag there.
    /// </summary>
    internal unsafe static ECUC_CHOICE_CONTAINER_DEF ScanXml(XmlScanner s, out bool bScanEndTag)
    {
      // Every field starts null; only the attributes and children actually found are assigned.
      ECUC_CHOICE_CONTAINER_DEF result = new ECUC_CHOICE_CONTAINER_DEF();
      // These flags turn a repeated S, T or UUID attribute into a DuplicateAttribute error instead
      // of letting a later value overwrite an earlier one.
      bool bHasS = false;
      bool bHasT = false;
      bool bHasUUID = false;
      // Attribute loop. Each pass skips whitespace and tests the cursor against S, T and UUID,
      // then against the two start-tag terminator forms; anything else is skipped as one unknown
      // attribute. Attributes may appear in any order.
      while (true)
      {
        s.SkipWhitespace();
        // Five characters cover the widest read in this loop. The UUID test reads a 64-bit word
        // spanning four UTF-16 characters, plus one 16-bit character at offset 4.
        s.EnsureCapacity(5u);
        // CurrentAttribute is set before each test, so a DuplicateAttribute exception thrown for
        // this attribute carries its name.
        s.CurrentAttribute = "S";
        // Buffer holds 16-bit code units, hence the Position * 2 byte offset. One 32-bit read
        // compares two characters at once, the attribute name and the character after it; a match
        // advances Position by 2.
        if (*(uint*)(s.Buffer + s.Position * 2) == 3997779)
        {
          s.Position += 2u;
          if (bHasS)
          {
            throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Location);
          }
          // ReadAttributeValue consumes the value, and continue restarts the tests at whatever
          // follows it.
          result.m_S = s.ReadAttributeValue();
          bHasS = true;
          continue;
        }
        s.CurrentAttribute = "T";
        if (*(uint*)(s.Buffer + s.Position * 2) == 3997780)
        {
          s.Position += 2u;
          if (bHasT)
          {
            throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Location);
          }
          result.m_T = s.ReadAttributeValue();
          bHasT = true;
          continue;
        }
        s.CurrentAttribute = "UUID";
        // UUID needs five characters. The first is checked alone as a quick reject, then one
        // 64-bit read covers the first four and a 16-bit read the fifth. The differences are ORed
        // together and the result is zero only when every compared word matches. A match advances
        // Position by 5: the four-letter name plus one character.
        if (*(ushort*)(s.Buffer + s.Position * 2) == 85 && (*(long*)(s.Buffer + s.Position * 2) - 19140611954507861L | (uint)(*(ushort*)(s.Buffer + (s.Position + 4) * 2) - 61)) == 0L)
        {
          s.Position += 5u;
          if (bHasUUID)
          {
            throw new XmlScanException(Error.DuplicateAttribute, s.CurrentAttribute, s.Location);
          }
          result.m_UUID = s.ReadAttributeValue();
          bHasUUID = true;
          continue;
        }
        // The loop ends at either terminator form of the start tag: a single character, or a
        // two-character sequence checked one character at a time. Any other text reaches
        // SkipAttribute.
        if (*(ushort*)(s.Buffer + s.Position * 2) == 62 || (*(ushort*)(s.Buffer + s.Position * 2) == 47 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 62))
        {
          break;
        }
        // Discards an attribute this type does not store. For example, the xsi:type attribute
        // WriteXml may emit fails the S, T and UUID tests, is skipped here and is not kept on the
        // object.
        s.SkipAttribute();
      }
      // From here on, CurrentAttribute no longer names an attribute of this element while children
      // are scanned.
      s.CurrentAttribute = null;
      bScanEndTag = true;
      // With the single-character terminator, the element has content and that character is
      // consumed. Otherwise ScanTagEnd handles the two-character form, and its result decides
      // whether content and an end tag follow.
      if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
      {
        s.Position++;
      }
      else
      {
        bScanEndTag = s.ScanTagEnd();
      }
      // When bScanEndTag is false, no children are read. Every child field stays null and only
      // whitespace is skipped, so even SHORT-NAME is not demanded in that case.
      if (bScanEndTag)
      {
        s.SkipWhitespace();
        // Each child step follows one pattern: skip whitespace, push the expected name one level
        // deeper onto TagStack, ensure enough characters, compare, and pop the level afterwards
        // whether or not the child was found. The push comes before the child's ScanXml runs, so
        // nested code sees this name at TagStack[Depth].
        s.Depth++;
        s.TagStack[s.Depth] = "SHORT-NAME";
        // Twelve characters cover the open-tag test. That is one prefix character, the
        // ten-character name read as two 64-bit words and a 32-bit word ending at offset 10, and
        // the character at offset 11 passed to IsNameEnd.
        s.EnsureCapacity(12u);
        // The second character is tested alone as a quick reject before the wide reads, which
        // start at offset 1 and overlap it. If all words match and IsNameEnd accepts offset 11,
        // Position moves 11 characters, past the prefix and name, to where this child's attributes
        // begin.
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 83 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 23081287397408851L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 18296208496590932L | (uint)(*(uint*)(s.Buffer + (s.Position + 9) * 2) - 4522061)) == 0L && s.IsNameEnd(11u))
        {
          s.Position += 11u;
          bool bEndTag;
          // IDENTIFIER.ScanXml follows the same contract as this method. When bEndTag is true,
          // Position sits at this child's closing tag, which is matched next.
          result.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            // Thirteen characters are needed here: a 32-bit read for the two-character closing
            // prefix, the name compares shifted to offset 2, and one more character at offset 12
            // after the 12-character match.
            s.EnsureCapacity(13u);
            // The name constants are the same ones the open test used, read one position later
            // because the closing prefix is one character longer. Any difference makes the OR
            // non-zero, and ThrowEndTagMismatch reports SHORT-NAME.
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 23081287397408851L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 18296208496590932L | (uint)(*(uint*)(s.Buffer + (s.Position + 10) * 2) - 4522061)) != 0L)
            {
              s.ThrowEndTagMismatch("SHORT-NAME");
            }
            s.Position += 12u;
            // After the closing name, a single terminator character is consumed directly. Anything
            // else is left to SkipToTagEnd to move past.
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws. Every later step just leaves its
          // field null when the expected tag is not at the cursor.
          throw new XmlScanException(Error.MissingSubTag, "SHORT-NAME", s.Location);
        }
        // Pops the level pushed for SHORT-NAME. Every child step ends with the same Depth-- that
        // matches its Depth++, so Depth is back at its entry value when ScanXml returns.
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
        // SHORT-NAME-FRAGMENTS begins with the full text of SHORT-NAME, which is tested first.
        // IsNameEnd(11) in that step is what stops this longer tag from being read as SHORT-NAME.
        // Here, 22 characters cover the prefix, the 20-character name and the IsNameEnd check at
        // offset 21.
        s.EnsureCapacity(22u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 83 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 23081287397408851L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 18296208496590932L | *(long*)(s.Buffer + (s.Position + 9) * 2) - 19703441647796301L | *(long*)(s.Buffer + (s.Position + 13) * 2) - 21673878153658450L | *(long*)(s.Buffer + (s.Position + 17) * 2) - 23362783849349189L) == 0L && s.IsNameEnd(21u))
        {
          s.Position += 21u;
          bool bEndTag;
          result.m_SHORT_NAME_FRAGMENTS = ECUC_CHOICE_CONTAINER_DEFSHORT_NAME_FRAGMENTS.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(23u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 23081287397408851L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 18296208496590932L | *(long*)(s.Buffer + (s.Position + 10) * 2) - 19703441647796301L | *(long*)(s.Buffer + (s.Position + 14) * 2) - 21673878153658450L | *(long*)(s.Buffer + (s.Position + 18) * 2) - 23362783849349189L) != 0L)
            {
              s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
            }
            s.Position += 22u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        // From here on every step is optional and each tests the cursor exactly once. A tag out of
        // the expected order fails its own test, and no later step looks back for it, so this
        // method assigns it to no field and leaves it at the cursor.
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "LONG-NAME";
        // Eleven characters cover LONG-NAME's open test: the prefix, the nine-character name as
        // two 64-bit words and one 16-bit word ending at offset 9, and IsNameEnd at offset 10.
        s.EnsureCapacity(11u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 76 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 19985058359083084L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 21673852384706605L | (uint)(*(ushort*)(s.Buffer + (s.Position + 9) * 2) - 69)) == 0L && s.IsNameEnd(10u))
        {
          s.Position += 10u;
          bool bEndTag;
          // LONG-NAME is read by MULTILANGUAGE_LONG_NAME, the same type name WriteXml passes for
          // it, so the element reads back into the type it was written from.
          result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(12u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 19985058359083084L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 21673852384706605L | (uint)(*(ushort*)(s.Buffer + (s.Position + 10) * 2) - 69)) != 0L)
            {
              s.ThrowEndTagMismatch("LONG-NAME");
            }
            s.Position += 11u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "DESC";
        // DESC is the shortest child name. One 64-bit word at offset 1 covers all four characters,
        // so six characters suffice for the open test and seven for the closing one.
        s.EnsureCapacity(6u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 68 && *(long*)(s.Buffer + (s.Position + 1) * 2) - 18859179926421572L == 0L && s.IsNameEnd(5u))
        {
          s.Position += 5u;
          bool bEndTag;
          result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(7u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 18859179926421572L) != 0L)
            {
              s.ThrowEndTagMismatch("DESC");
            }
            s.Position += 6u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "CATEGORY";
        // CATEGORY's eight characters fit exactly in two 64-bit words, so no trailing 16- or
        // 32-bit compare is needed. Ten characters are reserved for opening and eleven for
        // closing.
        s.EnsureCapacity(10u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 67 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 19422134174548035L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 25051625119744071L) == 0L && s.IsNameEnd(9u))
        {
          s.Position += 9u;
          bool bEndTag;
          result.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(11u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 19422134174548035L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 25051625119744071L) != 0L)
            {
              s.ThrowEndTagMismatch("CATEGORY");
            }
            s.Position += 10u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "ADMIN-DATA";
        // ADMIN-DATA has ten characters like SHORT-NAME and uses the same budgets: 12 to open,
        // where the name ends in a 32-bit compare at offset 9, and 13 to close.
        s.EnsureCapacity(12u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 65 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 20548004016816193L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 18296165546917966L | (uint)(*(uint*)(s.Buffer + (s.Position + 9) * 2) - 4259924)) == 0L && s.IsNameEnd(11u))
        {
          s.Position += 11u;
          bool bEndTag;
          result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(13u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 20548004016816193L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 18296165546917966L | (uint)(*(uint*)(s.Buffer + (s.Position + 10) * 2) - 4259924)) != 0L)
            {
              s.ThrowEndTagMismatch("ADMIN-DATA");
            }
            s.Position += 12u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "INTRODUCTION";
        // INTRODUCTION's twelve characters are three 64-bit words with nothing left over. Fourteen
        // characters are reserved for opening and fifteen for closing.
        s.EnsureCapacity(14u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 73 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 23081308872638537L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 18859188516290639L | *(long*)(s.Buffer + (s.Position + 9) * 2) - 21955387490631764L) == 0L && s.IsNameEnd(13u))
        {
          s.Position += 13u;
          bool bEndTag;
          result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(15u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 23081308872638537L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 18859188516290639L | *(long*)(s.Buffer + (s.Position + 10) * 2) - 21955387490631764L) != 0L)
            {
              s.ThrowEndTagMismatch("INTRODUCTION");
            }
            s.Position += 14u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "ANNOTATIONS";
        // ANNOTATIONS has eleven characters, compared as two 64-bit words, a 32-bit word and a
        // 16-bit word ending at offset 11, with IsNameEnd at offset 12.
        s.EnsureCapacity(13u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 65 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 22236858172702785L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 20548034081390676L | (uint)(*(uint*)(s.Buffer + (s.Position + 9) * 2) - 5111887) | (uint)(*(ushort*)(s.Buffer + (s.Position + 11) * 2) - 83)) == 0L && s.IsNameEnd(12u))
        {
          s.Position += 12u;
          bool bEndTag;
          result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(14u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 22236858172702785L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 20548034081390676L | (uint)(*(uint*)(s.Buffer + (s.Position + 10) * 2) - 5111887) | (uint)(*(ushort*)(s.Buffer + (s.Position + 12) * 2) - 83)) != 0L)
            {
              s.ThrowEndTagMismatch("ANNOTATIONS");
            }
            s.Position += 13u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "RELATED-TRACE-ITEM-REF";
        // RELATED-TRACE-ITEM-REF has 22 characters: five 64-bit words and a 32-bit word reaching
        // offset 22, then IsNameEnd at 23. That gives 24 characters to open and 25 to close.
        s.EnsureCapacity(24u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 82 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 18296199908229202L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 12666666014277716L | *(long*)(s.Buffer + (s.Position + 9) * 2) - 18859102617862228L | *(long*)(s.Buffer + (s.Position + 13) * 2) - 23644211579256901L | *(long*)(s.Buffer + (s.Position + 17) * 2) - 23081141368848453L | (uint)(*(uint*)(s.Buffer + (s.Position + 21) * 2) - 4587589)) == 0L && s.IsNameEnd(23u))
        {
          s.Position += 23u;
          bool bEndTag;
          // The child type here is specific to this container definition and is the same class
          // WriteXml names for the element.
          result.m_RELATED_TRACE_ITEM_REF = ECUC_CHOICE_CONTAINER_DEFRELATED_TRACE_ITEM_REF.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(25u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 18296199908229202L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 12666666014277716L | *(long*)(s.Buffer + (s.Position + 10) * 2) - 18859102617862228L | *(long*)(s.Buffer + (s.Position + 14) * 2) - 23644211579256901L | *(long*)(s.Buffer + (s.Position + 18) * 2) - 23081141368848453L | (uint)(*(uint*)(s.Buffer + (s.Position + 22) * 2) - 4587589)) != 0L)
            {
              s.ThrowEndTagMismatch("RELATED-TRACE-ITEM-REF");
            }
            s.Position += 24u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "ECUC-VALIDATION-CONDS";
        // ECUC-VALIDATION-CONDS is tested before ECUC-COND. Both start with the same first 64-bit
        // word constant but differ in the second word, so neither name can be taken for the other.
        s.EnsureCapacity(23u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 69 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 18859188516225093L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 21392377408520237L | *(long*)(s.Buffer + (s.Position + 9) * 2) - 23644177221025865L | *(long*)(s.Buffer + (s.Position + 13) * 2) - 12666708964606025L | *(long*)(s.Buffer + (s.Position + 17) * 2) - 19140633428951107L | (uint)(*(ushort*)(s.Buffer + (s.Position + 21) * 2) - 83)) == 0L && s.IsNameEnd(22u))
        {
          s.Position += 22u;
          bool bEndTag;
          result.m_ECUC_VALIDATION_CONDS = ECUC_CHOICE_CONTAINER_DEFECUC_VALIDATION_CONDS.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(24u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 18859188516225093L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 21392377408520237L | *(long*)(s.Buffer + (s.Position + 10) * 2) - 23644177221025865L | *(long*)(s.Buffer + (s.Position + 14) * 2) - 12666708964606025L | *(long*)(s.Buffer + (s.Position + 18) * 2) - 19140633428951107L | (uint)(*(ushort*)(s.Buffer + (s.Position + 22) * 2) - 83)) != 0L)
            {
              s.ThrowEndTagMismatch("ECUC-VALIDATION-CONDS");
            }
            s.Position += 23u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "ECUC-COND";
        s.EnsureCapacity(11u);
        // ECUC-COND needs eleven characters: two 64-bit words and a 16-bit word cover its nine
        // letters, and IsNameEnd is checked at offset 10.
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 69 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 18859188516225093L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 21955387490238509L | (uint)(*(ushort*)(s.Buffer + (s.Position + 9) * 2) - 68)) == 0L && s.IsNameEnd(10u))
        {
          s.Position += 10u;
          bool bEndTag;
          result.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(12u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 18859188516225093L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 21955387490238509L | (uint)(*(ushort*)(s.Buffer + (s.Position + 10) * 2) - 68)) != 0L)
            {
              s.ThrowEndTagMismatch("ECUC-COND");
            }
            s.Position += 11u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "LOWER-MULTIPLICITY";
        // LOWER-MULTIPLICITY and UPPER-MULTIPLICITY differ only in their first 64-bit word and
        // share every later constant. Both are read by
        // POSITIVE_INTEGER_VALUE_VARIATION_POINT.ScanXml.
        s.EnsureCapacity(20u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 76 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 19422147060367436L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 23925703735836754L | *(long*)(s.Buffer + (s.Position + 9) * 2) - 22518311674970188L | *(long*)(s.Buffer + (s.Position + 13) * 2) - 20547961067470924L | (uint)(*(uint*)(s.Buffer + (s.Position + 17) * 2) - 5832788)) == 0L && s.IsNameEnd(19u))
        {
          s.Position += 19u;
          bool bEndTag;
          result.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(21u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 19422147060367436L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 23925703735836754L | *(long*)(s.Buffer + (s.Position + 10) * 2) - 22518311674970188L | *(long*)(s.Buffer + (s.Position + 14) * 2) - 20547961067470924L | (uint)(*(uint*)(s.Buffer + (s.Position + 18) * 2) - 5832788)) != 0L)
            {
              s.ThrowEndTagMismatch("LOWER-MULTIPLICITY");
            }
            s.Position += 20u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "UPPER-MULTIPLICITY";
        s.EnsureCapacity(20u);
        // Only IsNameEnd(19) separates this tag from UPPER-MULTIPLICITY-INFINITE, whose first 19
        // characters pass the same compares. Because this step runs first, that check is what lets
        // the longer tag fall through to the next step.
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 85 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 19422116995661909L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 23925703735836754L | *(long*)(s.Buffer + (s.Position + 9) * 2) - 22518311674970188L | *(long*)(s.Buffer + (s.Position + 13) * 2) - 20547961067470924L | (uint)(*(uint*)(s.Buffer + (s.Position + 17) * 2) - 5832788)) == 0L && s.IsNameEnd(19u))
        {
          s.Position += 19u;
          bool bEndTag;
          result.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(21u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 19422116995661909L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 23925703735836754L | *(long*)(s.Buffer + (s.Position + 10) * 2) - 22518311674970188L | *(long*)(s.Buffer + (s.Position + 14) * 2) - 20547961067470924L | (uint)(*(uint*)(s.Buffer + (s.Position + 18) * 2) - 5832788)) != 0L)
            {
              s.ThrowEndTagMismatch("UPPER-MULTIPLICITY");
            }
            s.Position += 20u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "UPPER-MULTIPLICITY-INFINITE";
        // UPPER-MULTIPLICITY-INFINITE needs 29 characters to open: the prefix, the 27-character
        // name in four 64-bit words (two from the shared UPPER-MULTIPLICITY text, two more), a
        // 32-bit word and a 16-bit word, then IsNameEnd at 28.
        s.EnsureCapacity(29u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 85 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 19422116995661909L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 23925703735836754L | *(long*)(s.Buffer + (s.Position + 9) * 2) - 22518311674970188L | *(long*)(s.Buffer + (s.Position + 13) * 2) - 20547961067470924L | *(long*)(s.Buffer + (s.Position + 17) * 2) - 20547866579238996L | *(long*)(s.Buffer + (s.Position + 21) * 2) - 21955361720631374L | (uint)(*(uint*)(s.Buffer + (s.Position + 25) * 2) - 5505097) | (uint)(*(ushort*)(s.Buffer + (s.Position + 27) * 2) - 69)) == 0L && s.IsNameEnd(28u))
        {
          s.Position += 28u;
          bool bEndTag;
          result.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN_VALUE_VARIATION_POINT.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(30u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 19422116995661909L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 23925703735836754L | *(long*)(s.Buffer + (s.Position + 10) * 2) - 22518311674970188L | *(long*)(s.Buffer + (s.Position + 14) * 2) - 20547961067470924L | *(long*)(s.Buffer + (s.Position + 18) * 2) - 20547866579238996L | *(long*)(s.Buffer + (s.Position + 22) * 2) - 21955361720631374L | (uint)(*(uint*)(s.Buffer + (s.Position + 26) * 2) - 5505097) | (uint)(*(ushort*)(s.Buffer + (s.Position + 28) * 2) - 69)) != 0L)
            {
              s.ThrowEndTagMismatch("UPPER-MULTIPLICITY-INFINITE");
            }
            s.Position += 29u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "SCOPE";
        // Seven characters cover SCOPE's open test: the prefix, the five-letter name as one 64-bit
        // word and a 16-bit word, and IsNameEnd at offset 6.
        s.EnsureCapacity(7u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 83 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 22518337443659859L | (uint)(*(ushort*)(s.Buffer + (s.Position + 5) * 2) - 69)) == 0L && s.IsNameEnd(6u))
        {
          s.Position += 6u;
          bool bEndTag;
          result.m_SCOPE = ECUC_SCOPE_ENUM.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(8u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 22518337443659859L | (uint)(*(ushort*)(s.Buffer + (s.Position + 6) * 2) - 69)) != 0L)
            {
              s.ThrowEndTagMismatch("SCOPE");
            }
            s.Position += 7u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "DESTINATION-URI-REFS";
        // DESTINATION-URI-REFS has 20 characters in exactly five 64-bit words. That needs 22
        // characters to open, with IsNameEnd at 21, and 23 to close.
        s.EnsureCapacity(22u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 68 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 23644254530502724L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 23644177221681225L | *(long*)(s.Buffer + (s.Position + 9) * 2) - 12666708964606025L | *(long*)(s.Buffer + (s.Position + 13) * 2) - 12666687489966165L | *(long*)(s.Buffer + (s.Position + 17) * 2) - 23362723719217234L) == 0L && s.IsNameEnd(21u))
        {
          s.Position += 21u;
          bool bEndTag;
          result.m_DESTINATION_URI_REFS = ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(23u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 23644254530502724L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 23644177221681225L | *(long*)(s.Buffer + (s.Position + 10) * 2) - 12666708964606025L | *(long*)(s.Buffer + (s.Position + 14) * 2) - 12666687489966165L | *(long*)(s.Buffer + (s.Position + 18) * 2) - 23362723719217234L) != 0L)
            {
              s.ThrowEndTagMismatch("DESTINATION-URI-REFS");
            }
            s.Position += 22u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "MULTIPLICITY-CONFIG-CLASSES";
        // MULTIPLICITY-CONFIG-CLASSES has 27 characters, compared as six 64-bit words, a 32-bit
        // word and a 16-bit word. That reserves 29 characters to open and 30 to close.
        s.EnsureCapacity(29u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 77 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 23644224466780237L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 20547999722635337L | *(long*)(s.Buffer + (s.Position + 9) * 2) - 25051633709285443L | *(long*)(s.Buffer + (s.Position + 13) * 2) - 21955387490238509L | *(long*)(s.Buffer + (s.Position + 17) * 2) - 12666678899441734L | *(long*)(s.Buffer + (s.Position + 21) * 2) - 23362702244839491L | (uint)(*(uint*)(s.Buffer + (s.Position + 25) * 2) - 4522067) | (uint)(*(ushort*)(s.Buffer + (s.Position + 27) * 2) - 83)) == 0L && s.IsNameEnd(28u))
        {
          s.Position += 28u;
          bool bEndTag;
          result.m_MULTIPLICITY_CONFIG_CLASSES = ECUC_CHOICE_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(30u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 23644224466780237L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 20547999722635337L | *(long*)(s.Buffer + (s.Position + 10) * 2) - 25051633709285443L | *(long*)(s.Buffer + (s.Position + 14) * 2) - 21955387490238509L | *(long*)(s.Buffer + (s.Position + 18) * 2) - 12666678899441734L | *(long*)(s.Buffer + (s.Position + 22) * 2) - 23362702244839491L | (uint)(*(uint*)(s.Buffer + (s.Position + 26) * 2) - 4522067) | (uint)(*(ushort*)(s.Buffer + (s.Position + 28) * 2) - 83)) != 0L)
            {
              s.ThrowEndTagMismatch("MULTIPLICITY-CONFIG-CLASSES");
            }
            s.Position += 29u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "POST-BUILD-CHANGEABLE";
        // POST-BUILD-CHANGEABLE and POST-BUILD-VARIANT-MULTIPLICITY share their first two 64-bit
        // word constants and differ at the third, so either may appear without the other. Both are
        // read through BOOLEAN.ScanXml.
        s.EnsureCapacity(23u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 80 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 23644254531158096L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 20548038376423469L | *(long*)(s.Buffer + (s.Position + 9) * 2) - 18859016717598796L | *(long*)(s.Buffer + (s.Position + 13) * 2) - 19985058358165576L | *(long*)(s.Buffer + (s.Position + 17) * 2) - 21392381702111301L | (uint)(*(ushort*)(s.Buffer + (s.Position + 21) * 2) - 69)) == 0L && s.IsNameEnd(22u))
        {
          s.Position += 22u;
          bool bEndTag;
          result.m_POST_BUILD_CHANGEABLE = BOOLEAN.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(24u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 23644254531158096L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 20548038376423469L | *(long*)(s.Buffer + (s.Position + 10) * 2) - 18859016717598796L | *(long*)(s.Buffer + (s.Position + 14) * 2) - 19985058358165576L | *(long*)(s.Buffer + (s.Position + 18) * 2) - 21392381702111301L | (uint)(*(ushort*)(s.Buffer + (s.Position + 22) * 2) - 69)) != 0L)
            {
              s.ThrowEndTagMismatch("POST-BUILD-CHANGEABLE");
            }
            s.Position += 23u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "POST-BUILD-VARIANT-MULTIPLICITY";
        // Thirty-three characters is the largest budget in this method, for the 31-character name:
        // seven 64-bit words, a 32-bit word and a 16-bit word, then IsNameEnd at offset 32. The
        // closing test reserves 34.
        s.EnsureCapacity(33u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 80 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 23644254531158096L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 20548038376423469L | *(long*)(s.Buffer + (s.Position + 9) * 2) - 24207041275101260L | *(long*)(s.Buffer + (s.Position + 13) * 2) - 18296187024179265L | *(long*)(s.Buffer + (s.Position + 17) * 2) - 21673766485753934L | *(long*)(s.Buffer + (s.Position + 21) * 2) - 20548034082111573L | *(long*)(s.Buffer + (s.Position + 25) * 2) - 18859136977207376L | (uint)(*(uint*)(s.Buffer + (s.Position + 29) * 2) - 5505097) | (uint)(*(ushort*)(s.Buffer + (s.Position + 31) * 2) - 89)) == 0L && s.IsNameEnd(32u))
        {
          s.Position += 32u;
          bool bEndTag;
          result.m_POST_BUILD_VARIANT_MULTIPLICITY = BOOLEAN.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(34u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 23644254531158096L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 20548038376423469L | *(long*)(s.Buffer + (s.Position + 10) * 2) - 24207041275101260L | *(long*)(s.Buffer + (s.Position + 14) * 2) - 18296187024179265L | *(long*)(s.Buffer + (s.Position + 18) * 2) - 21673766485753934L | *(long*)(s.Buffer + (s.Position + 22) * 2) - 20548034082111573L | *(long*)(s.Buffer + (s.Position + 26) * 2) - 18859136977207376L | (uint)(*(uint*)(s.Buffer + (s.Position + 30) * 2) - 5505097) | (uint)(*(ushort*)(s.Buffer + (s.Position + 32) * 2) - 89)) != 0L)
            {
              s.ThrowEndTagMismatch("POST-BUILD-VARIANT-MULTIPLICITY");
            }
            s.Position += 33u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "REQUIRES-INDEX";
        // REQUIRES-INDEX has 14 characters, compared as three 64-bit words and a 32-bit word. That
        // needs 16 characters to open and 17 to close.
        s.EnsureCapacity(16u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 82 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 23925720917278802L | *(long*)(s.Buffer + (s.Position + 5) * 2) - 23362719425101897L | *(long*)(s.Buffer + (s.Position + 9) * 2) - 19140633428557869L | (uint)(*(uint*)(s.Buffer + (s.Position + 13) * 2) - 5767237)) == 0L && s.IsNameEnd(15u))
        {
          s.Position += 15u;
          bool bEndTag;
          result.m_REQUIRES_INDEX = BOOLEAN.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(17u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 23925720917278802L | *(long*)(s.Buffer + (s.Position + 6) * 2) - 23362719425101897L | *(long*)(s.Buffer + (s.Position + 10) * 2) - 19140633428557869L | (uint)(*(uint*)(s.Buffer + (s.Position + 14) * 2) - 5767237)) != 0L)
            {
              s.ThrowEndTagMismatch("REQUIRES-INDEX");
            }
            s.Position += 16u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.TagStack[s.Depth] = "CHOICES";
        // CHOICES is the last step and needs nine characters for its seven-letter name. Anything
        // after it, or any tag not matched above, stays at the cursor for the caller.
        s.EnsureCapacity(9u);
        if (*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 67 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - 20548012607012931L | (uint)(*(uint*)(s.Buffer + (s.Position + 5) * 2) - 4522051) | (uint)(*(ushort*)(s.Buffer + (s.Position + 7) * 2) - 83)) == 0L && s.IsNameEnd(8u))
        {
          s.Position += 8u;
          bool bEndTag;
          result.m_CHOICES = ECUC_CHOICE_CONTAINER_DEFCHOICES.ScanXml(s, out bEndTag);
          if (bEndTag)
          {
            s.EnsureCapacity(10u);
            if (((long)(*(uint*)(s.Buffer + s.Position * 2) - 3080252u) | *(long*)(s.Buffer + (s.Position + 2) * 2) - 20548012607012931L | (uint)(*(uint*)(s.Buffer + (s.Position + 6) * 2) - 4522051) | (uint)(*(ushort*)(s.Buffer + (s.Position + 8) * 2) - 83)) != 0L)
            {
              s.ThrowEndTagMismatch("CHOICES");
            }
            s.Position += 9u;
            if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
            {
              s.Position++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        // The final pop and whitespace skip leave Position at the next non-whitespace character. A
        // caller expecting this element's closing tag compares against that position.
        s.Depth--;
        s.SkipWhitespace();
      }
      else
      {
        // Element without content: only the whitespace after it is skipped, and every child field
        // remains null.
        s.SkipWhitespace();
      }
      // The returned object may be only partly filled. Any optional child not found in its slot is
      // null, and attributes absent from the input are null as well.
      return result;
    }
  }
}
