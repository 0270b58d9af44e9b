/*
 * Reads and writes one XML element as an object whose children are optional, except that reading
 * needs SHORT-NAME. ToXml hands off to WriteXmlContent. It reserves buffer space, then writes the
 * start tag with an optional xsi:type and the S, T and UUID attributes, then the non-null children
 * in a fixed order, then the end tag. FromXml wraps a string in a scanner and calls ScanXml.
 * ScanXml reads attributes in any order, then reads children in that same fixed order. It compares
 * two-byte code units in the scanner buffer against packed constants and passes each child to its
 * own type's ScanXml. The scanner's Position, Depth, ElementStack and CurrentAttribute are shared
 * state that every step advances or restores, and scan errors are reported from them.
 */
using ValreRex.Xml.Dialects.File_ASYNCHRONOUSSERVERCALLRETURNSEVENT;
using System;





namespace ValreRex.ASLL
{
  public partial class ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT:ARIdentifiable
  {
    /// <summary>
    /// Optional child written as SHORT-NAME-FRAGMENTS. Null means the element is left out on write,
    /// and it stays null when the element is absent on read.
    /// </summary>
    protected ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    /// <summary>
    /// Optional reference child. Null omits ACTIVATION-REASON-REPRESENTATION-REF on write and marks
    /// it absent after a read.
    /// </summary>
    protected ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;

    /// <summary>
    /// Optional child written as DISABLED-MODE-IREFS. Its ToXml takes no type name.
    /// </summary>
    protected ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS;

    /// <summary>
    /// Optional reference child for START-ON-EVENT-REF. Null means absent on both write and read.
    /// </summary>
    protected ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF;

    /// <summary>
    /// Optional VARIATION-POINT child. It is written with the same name for tag and type.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;

    /// <summary>
    /// Optional reference child for EVENT-SOURCE-REF. It is the last child, both written and read.
    /// </summary>
    protected ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF m_EVENT_SOURCE_REF;

    /// <summary>
    /// Plain accessor over the field with no checks. Assigning null removes the element from the
    /// next ToXml output.
    /// </summary>
    public ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

    public ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
    {
      get
      {
        return this.m_ACTIVATION_REASON_REPRESENTATION_REF;
      }

      set
      {
        this.m_ACTIVATION_REASON_REPRESENTATION_REF = value;
      }
    }

    public ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS
    {
      get
      {
        return this.m_DISABLED_MODE_IREFS;
      }

      set
      {
        this.m_DISABLED_MODE_IREFS = value;
      }
    }

    public ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF
    {
      get
      {
        return this.m_START_ON_EVENT_REF;
      }

      set
      {
        this.m_START_ON_EVENT_REF = value;
      }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get
      {
        return this.m_VARIATION_POINT;
      }

      set
      {
        this.m_VARIATION_POINT = value;
      }
    }

    public ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF EVENT_SOURCE_REF
    {
      get
      {
        return this.m_EVENT_SOURCE_REF;
      }

      set
      {
        this.m_EVENT_SOURCE_REF = value;
      }
    }

    /// <summary>
    /// Writes the whole element, then appends a carriage return and line feed. Each element written
    /// this way therefore ends its own line, while WriteXmlContent alone leaves the writer right
    /// after the end tag.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      ValreRex.Toolbox.DevTools.Guard.Check();

      this.WriteXmlContent(sbXml, sTag, sType);

      sbXml.Append((char)13, (char)10);
    }

    /// <summary>
    /// sTag is the element name to write and sType is the type name the caller passes for this
    /// position. The two may differ, as in the SHORT-NAME child below, which is written with type
    /// IDENTIFIER.
    /// </summary>
    internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      {
        // Reserves an estimate up front so the appends below need not grow the writer piece by
        // piece. It adds fixed amounts for tag and attribute punctuation, plus 8 per character of
        // each attribute value that is present. Example: sTag of length 5, S null, T of length 2
        // and UUID null give 5+5+5+0+5+16+8+0+38+12 = 94. Children are not counted, since their
        // own ToXml calls size their own output.
        uint uiMax =
          (uint)(5 + sTag.Length + 5 + ((null == this.m_S) ? 0 : this.m_S.Length * 8) + 5 + ((null == this.m_T) ? 0 : this.m_T.Length * 8) + 8 + ((null == this.m_UUID) ? 0 : this.m_UUID.Length * 8) + 38 + 12);
        sbXml.EnsureCapacity(uiMax);
      }

      sbXml.Append('<');
      sbXml.Append(sTag);
      // When the caller's type name is not this class's element name, the concrete name is written
      // as xsi:type. When they match, no type attribute appears.
      if (sType != "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT")
      {
        sbXml.Append(" xsi:type=\"ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT\"");
      }

      // Each attribute is written only when non-null. Its value is escaped and then closed with
      // char 34, matching the quote in the literal before it. An empty string therefore still
      // yields an empty attribute, while null leaves the attribute out.
      if (null != this.m_S)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(this.m_S);
        sbXml.Append((char)34);
      }

      if (null != this.m_T)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(this.m_T);
        sbXml.Append((char)34);
      }

      if (null != this.m_UUID)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEscaped(this.m_UUID);
        sbXml.Append((char)34);
      }

      // Closes the start tag and ends the line, so each child starts on a fresh line.
      sbXml.Append((char)62, (char)13, (char)10);
      // Children follow in the same order that ScanXml reads them. ScanXml tests each name once,
      // at one position, so a child written earlier than its turn would not be picked up when read
      // back.
      if (null != this.m_SHORT_NAME)
      {
        this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }

      // SHORT-NAME-FRAGMENTS, ANNOTATIONS and DISABLED-MODE-IREFS use a two-argument ToXml with no
      // type name. The other children pass both tag and type.
      if (null != this.m_SHORT_NAME_FRAGMENTS)
      {
        this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }

      if (null != this.m_LONG_NAME)
      {
        this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }

      if (null != this.m_DESC)
      {
        this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }

      if (null != this.m_CATEGORY)
      {
        this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }

      if (null != this.m_ADMIN_DATA)
      {
        this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }

      if (null != this.m_INTRODUCTION)
      {
        this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }

      if (null != this.m_ANNOTATIONS)
      {
        this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }

      // The type names for the reference children join this element's name with the child's name.
      // This mirrors the nested class names used for those fields.
      if (null != this.m_ACTIVATION_REASON_REPRESENTATION_REF)
      {
        this.m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTACTIVATION-REASON-REPRESENTATION-REF");
      }

      if (null != this.m_DISABLED_MODE_IREFS)
      {
        this.m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS");
      }

      if (null != this.m_START_ON_EVENT_REF)
      {
        this.m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTSTART-ON-EVENT-REF");
      }

      if (null != this.m_VARIATION_POINT)
      {
        this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }

      if (null != this.m_EVENT_SOURCE_REF)
      {
        this.m_EVENT_SOURCE_REF.ToXml(sbXml, "EVENT-SOURCE-REF", "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTEVENT-SOURCE-REF");
      }

      // Writes the closing tag for sTag. No line break follows here, because ToXml adds it.
      sbXml.AppendEndTag(sTag);
    }



    /// <summary>
    /// Parses a whole string by giving the scanner this element's name, then running ScanXml. The
    /// using block disposes the scanner. The flag saying whether a closing tag remains is dropped,
    /// because nothing after this element is read.
    /// </summary>
    public static ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT FromXml(string sXml)
    {
      ValreRex.Toolbox.DevTools.Guard.Check();

      using (global::Native.XmlStreamScanner xr = new global::Native.XmlStreamScanner(sXml, "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT", false))
      {
        bool bScanEndTag;
        return ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT.ScanXml(xr, out bScanEndTag);
      }


    }

    /// <summary>
    /// Called with the scanner positioned just past the element name inside the start tag, as each
    /// child region below does before delegating. Returns a new object filled from the attributes
    /// and children. bScanEndTag is true when the element has content and a closing tag for the
    /// caller to check, and false when it ended at its start tag. The regions below test their
    /// closing tag only when it is true.
    /// </summary>
    internal unsafe static ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT ScanXml(global::Native.XmlStreamScanner xr, out bool bScanEndTag)
    {
      // Fields are filled directly on this instance rather than through the properties.
      ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT data = new ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT();

      // One flag per known attribute. A second S, T or UUID throws TagUsedTwice instead of
      // silently replacing the first value.
      bool bS = false;

      bool bT = false;

      bool bUUID = false;

      // Attribute loop. Each pass skips whitespace and tries the three known names. Failing that,
      // it either stops at the end of the start tag or skips one unknown attribute, so attributes
      // may come in any order and unknown ones are ignored.
      while (true)
      {
        xr.SkipWhitespace();
        {
          // Five units is the longest span this block reads, in the UUID test, so at least that
          // many must be buffered past Position before the pointer reads.
          xr.EnsureCapacity(5);
          // Set before each test, so an exception thrown while handling this attribute reports its
          // name.
          xr.CurrentAttribute = "S";
          // Reads two code units as one uint and compares them with a packed constant in a single
          // test. On a match, Position moves past both units, and ReadAttributeValue starts right
          // after them.
          if (*((uint*)(xr.Buffer + ((xr.Position)*2))) == 3997779u)
          {
            xr.Position += 2;

            if (bS)
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagUsedTwice, xr.CurrentAttribute, xr.Location);
            data.m_S = xr.ReadAttributeValue();
            bS = true;
            continue;
          }
          xr.CurrentAttribute = "T";
          if (*((uint*)(xr.Buffer + ((xr.Position)*2))) == 3997780u)
          {
            xr.Position += 2;

            if (bT)
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagUsedTwice, xr.CurrentAttribute, xr.Location);
            data.m_T = xr.ReadAttributeValue();
            bT = true;
            continue;
          }
          xr.CurrentAttribute = "UUID";
          // A single-unit test first rejects most positions cheaply. Only then are five units
          // compared: four as a ulong and the fifth as a ushort. The two differences are OR-ed, so
          // the result is zero only when both parts equal their constants.
          if (*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 85)
          {
            if (((*((ulong*)(xr.Buffer + ((xr.Position)*2))) - 19140611954507861L)
              | ((ulong)((*((ushort*)(xr.Buffer + ((xr.Position + 4))*2))) - 61))) == 0UL)
            {
              // All five matched units are consumed before the value is read.
              xr.Position += 5;

              if (bUUID)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagUsedTwice, xr.CurrentAttribute, xr.Location);
              data.m_UUID = xr.ReadAttributeValue();
              bUUID = true;
              continue;
            }
          }
        }

        // Anything not matched is either the end of the start tag (unit 62, or unit 47 followed by
        // 62), which leaves the loop, or an unknown attribute. SkipAttribute passes over the
        // unknown attribute before the next pass.
        if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62)
          || ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 47)
          && (*((ushort*)(xr.Buffer + ((xr.Position + 1))*2))) == 62))
        {
          break;
        }

        xr.SkipAttribute();
      }

      // Cleared so that errors raised while reading children are not reported against the last
      // attribute tested.
      xr.CurrentAttribute = null;

      #region ">"
      // If the tag ends with a single unit 62, that unit is consumed and the element has content.
      // For the other form, ScanStartTagClose handles the tag, and its result decides whether
      // children are read.
      bScanEndTag = true;
      if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
      {
        xr.Position++;
      }

      else
      {
        bScanEndTag = xr.ScanStartTagClose();
      }
      #endregion ">"

      #region elements
      // Children are read only when the element has content. With bScanEndTag false, only
      // whitespace is consumed.
      if (bScanEndTag)
      {
        xr.SkipWhitespace();

        #region SHORT_NAME
        {
          // Each child region pushes its name onto ElementStack before matching, so errors raised
          // inside name that element. It pops the name after. The same pattern repeats for every
          // child below.
          ++xr.Depth;
          xr.ElementStack[xr.Depth] = "SHORT-NAME";
          // Twelve units are needed: the tag opener, ten name units and the unit at offset 11 that
          // IsNameEnd(11) inspects. Each region's capacity follows this rule of match length plus
          // one.
          xr.EnsureCapacity(12);
          // SHORT-NAME is required. The check compares unit 0 with 60, spot-checks unit 2, then
          // compares units 1 to 10 packed as two ulongs and a uint. Any other first child, or
          // none, falls to the throw below.
          if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 60)
            && (*((ushort*)(xr.Buffer + ((xr.Position + 2))*2))) == 72
            && (((*((ulong*)(xr.Buffer + ((xr.Position + 1))*2))) - 23081287397408851L)
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 5))*2))) - 18296208496590932L)
              | ((ulong)((*((uint*)(xr.Buffer + ((xr.Position + 9))*2))) - 4522061))) == 0UL
            && xr.IsNameEnd(11))
          {
            // Steps over the opener and the ten name units, so IDENTIFIER.ScanXml starts at the
            // attributes, as this method expects for itself.
            xr.Position += 11;

            bool bScanEndTag__1;
            data.m_SHORT_NAME = IDENTIFIER.ScanXml(xr, out bScanEndTag__1);

            // Only a child with content has a closing tag to verify. A false flag means the child
            // already ended at its start tag.
            if (bScanEndTag__1)
            {
              // Thirteen units: two that open the closing tag, the same ten name units, and one
              // unit tested after them.
              xr.EnsureCapacity(13);

              // The leading uint covers the two units that open a closing tag. The remaining
              // comparisons repeat the start-tag name constants, shifted one unit to the right.
              // Any difference is reported through ThrowEndTagMismatch.
              if ((((((ulong)((*((uint*)(xr.Buffer + ((xr.Position))*2))) - 3080252u))
                | ((*((ulong*)(xr.Buffer + ((xr.Position + 2))*2))) - 23081287397408851L))
                | ((*((ulong*)(xr.Buffer + ((xr.Position + 6))*2))) - 18296208496590932L))
                | ((ulong)((*((uint*)(xr.Buffer + ((xr.Position + 10))*2))) - 4522061))) != 0UL)
              {
                xr.ThrowEndTagMismatch("SHORT-NAME");
              }

              // After the closing name, the tag either ends at once on unit 62, which is consumed,
              // or SkipToTagClose handles what remains of it.
              xr.Position += 12;

              if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
              {
                xr.Position++;
              }

              else
              {
                xr.SkipToTagClose();
              }
            }
          }

          else
          {
            // ElementNotKnown reports the name on top of ElementStack, which is SHORT-NAME here,
            // and the scanner location.
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementNotKnown, xr.ElementStack[xr.Depth], xr.Location);
          }
          // Pops SHORT-NAME, so the next region pushes its own name at this same depth.
          --xr.Depth;
        }
        #endregion SHORT_NAME

        // Whitespace between children is skipped before each region, so the unit tests start on a
        // tag.
        xr.SkipWhitespace();

        #region SHORT_NAME_FRAGMENTS
        {
          ++xr.Depth;
          xr.ElementStack[xr.Depth] = "SHORT-NAME-FRAGMENTS";
          xr.EnsureCapacity(22);
          // Optional child. Unlike SHORT-NAME, a mismatch throws nothing and leaves Position
          // unchanged, so the next region tests the same spot. Units 0 and 2 are checked first,
          // then units 1 to 20 as five ulongs, with IsNameEnd(21) after them.
          if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 60)
            && (*((ushort*)(xr.Buffer + ((xr.Position + 2))*2))) == 72)
          {
            if ((((((((*((ulong*)(xr.Buffer + ((xr.Position + 1))*2))) - 23081287397408851L)
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 5))*2))) - 18296208496590932L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 9))*2))) - 19703441647796301L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 13))*2))) - 21673878153658450L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 17))*2))) - 23362783849349189L)) == 0UL)
              && xr.IsNameEnd(21))
            {
              // Skips the opener and the twenty name units before delegating.
              xr.Position += 21;

              bool bScanEndTag__1;
              data.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS.ScanXml(xr, out bScanEndTag__1);

              if (bScanEndTag__1)
              {
                // Twenty-three units: two for the closing-tag opener, twenty name units, and the
                // unit checked for 62 after them.
                xr.EnsureCapacity(23);

                if ((((((((ulong)((*((uint*)(xr.Buffer + ((xr.Position))*2))) - 3080252u))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 2))*2))) - 23081287397408851L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 6))*2))) - 18296208496590932L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 10))*2))) - 19703441647796301L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 14))*2))) - 21673878153658450L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 18))*2))) - 23362783849349189L)) != 0UL)
                {
                  xr.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                }

                xr.Position += 22;

                if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
                {
                  xr.Position++;
                }

                else
                {
                  xr.SkipToTagClose();
                }
              }
            }
          }
          --xr.Depth;
        }
        #endregion SHORT_NAME_FRAGMENTS

        xr.SkipWhitespace();

        #region LONG_NAME
        {
          ++xr.Depth;
          xr.ElementStack[xr.Depth] = "LONG-NAME";
          xr.EnsureCapacity(11);
          // Same optional pattern. Name units 1 to 9 are compared as two ulongs and a ushort,
          // hence IsNameEnd(10), capacity 11 and an advance of 10.
          if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 60)
            && (*((ushort*)(xr.Buffer + ((xr.Position + 2))*2))) == 79)
          {
            if ((((((*((ulong*)(xr.Buffer + ((xr.Position + 1))*2))) - 19985058359083084L)
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 5))*2))) - 21673852384706605L))
              | ((ulong)((*((ushort*)(xr.Buffer + ((xr.Position + 9))*2))) - 69))) == 0UL)
              && xr.IsNameEnd(10))
            {
              xr.Position += 10;

              bool bScanEndTag__1;
              // The closing-tag test below only lines up if MULTILANGUAGE_LONG_NAME.ScanXml leaves
              // the scanner right after the child's own content.
              data.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.ScanXml(xr, out bScanEndTag__1);

              if (bScanEndTag__1)
              {
                // Closing tag: two opener units plus nine name units, with one more unit after
                // them, gives 12.
                xr.EnsureCapacity(12);

                if ((((((ulong)((*((uint*)(xr.Buffer + ((xr.Position))*2))) - 3080252u))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 2))*2))) - 19985058359083084L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 6))*2))) - 21673852384706605L))
                  | ((ulong)((*((ushort*)(xr.Buffer + ((xr.Position + 10))*2))) - 69))) != 0UL)
                {
                  xr.ThrowEndTagMismatch("LONG-NAME");
                }

                xr.Position += 11;

                if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
                {
                  xr.Position++;
                }

                else
                {
                  xr.SkipToTagClose();
                }
              }
            }
          }
          --xr.Depth;
        }
        #endregion LONG_NAME

        xr.SkipWhitespace();

        #region DESC
        {
          ++xr.Depth;
          xr.ElementStack[xr.Depth] = "DESC";
          xr.EnsureCapacity(6);
          // Shortest child name. One signed long covers name units 1 to 4, and the difference is
          // tested against zero, which gives IsNameEnd(5) and capacity 6.
          if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 60)
            && (*((ushort*)(xr.Buffer + ((xr.Position + 2))*2))) == 69)
          {
            if (((*((long*)(xr.Buffer + ((xr.Position + 1))*2))) - 18859179926421572L) == 0L
              && xr.IsNameEnd(5))
            {
              xr.Position += 5;

              bool bScanEndTag__1;
              data.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(xr, out bScanEndTag__1);

              if (bScanEndTag__1)
              {
                xr.EnsureCapacity(7);

                // Closing test: the two opener units as a uint plus the same long constant at
                // offset 2. That is six units consumed, plus the trailing check.
                if ((((ulong)((*((uint*)(xr.Buffer + ((xr.Position))*2))) - 3080252u))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 2))*2))) - 18859179926421572L)) != 0UL)
                {
                  xr.ThrowEndTagMismatch("DESC");
                }

                xr.Position += 6;

                if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
                {
                  xr.Position++;
                }

                else
                {
                  xr.SkipToTagClose();
                }
              }
            }
          }
          --xr.Depth;
        }
        #endregion DESC

        xr.SkipWhitespace();

        #region CATEGORY
        {
          ++xr.Depth;
          xr.ElementStack[xr.Depth] = "CATEGORY";
          xr.EnsureCapacity(10);
          // Name units 1 to 8, as two ulongs, then IsNameEnd(9). Unit 2 is tested against 65, as
          // in the VARIATION-POINT region, so only the full comparison tells these apart.
          if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 60)
            && (*((ushort*)(xr.Buffer + ((xr.Position + 2))*2))) == 65)
          {
            if (((((*((ulong*)(xr.Buffer + ((xr.Position + 1))*2))) - 19422134174548035L)
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 5))*2))) - 25051625119744071L)) == 0UL)
              && xr.IsNameEnd(9))
            {
              xr.Position += 9;

              bool bScanEndTag__1;
              data.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.ScanXml(xr, out bScanEndTag__1);

              if (bScanEndTag__1)
              {
                xr.EnsureCapacity(11);

                if (((((ulong)((*((uint*)(xr.Buffer + ((xr.Position))*2))) - 3080252u))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 2))*2))) - 19422134174548035L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 6))*2))) - 25051625119744071L)) != 0UL)
                {
                  xr.ThrowEndTagMismatch("CATEGORY");
                }

                xr.Position += 10;

                if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
                {
                  xr.Position++;
                }

                else
                {
                  xr.SkipToTagClose();
                }
              }
            }
          }
          --xr.Depth;
        }
        #endregion CATEGORY

        xr.SkipWhitespace();

        #region ADMIN_DATA
        {
          ++xr.Depth;
          xr.ElementStack[xr.Depth] = "ADMIN-DATA";
          xr.EnsureCapacity(12);
          // Name units 1 to 10, as two ulongs and a uint, then IsNameEnd(11). Capacity 12 and the
          // closing capacity 13 follow the same count.
          if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 60)
            && (*((ushort*)(xr.Buffer + ((xr.Position + 2))*2))) == 68)
          {
            if ((((((*((ulong*)(xr.Buffer + ((xr.Position + 1))*2))) - 20548004016816193L)
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 5))*2))) - 18296165546917966L))
              | ((ulong)((*((uint*)(xr.Buffer + ((xr.Position + 9))*2))) - 4259924))) == 0UL)
              && xr.IsNameEnd(11))
            {
              xr.Position += 11;

              bool bScanEndTag__1;
              data.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(xr, out bScanEndTag__1);

              if (bScanEndTag__1)
              {
                xr.EnsureCapacity(13);

                if ((((((ulong)((*((uint*)(xr.Buffer + ((xr.Position))*2))) - 3080252u))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 2))*2))) - 20548004016816193L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 6))*2))) - 18296165546917966L))
                  | ((ulong)((*((uint*)(xr.Buffer + ((xr.Position + 10))*2))) - 4259924))) != 0UL)
                {
                  xr.ThrowEndTagMismatch("ADMIN-DATA");
                }

                xr.Position += 12;

                if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
                {
                  xr.Position++;
                }

                else
                {
                  xr.SkipToTagClose();
                }
              }
            }
          }
          --xr.Depth;
        }
        #endregion ADMIN_DATA

        xr.SkipWhitespace();

        #region INTRODUCTION
        {
          ++xr.Depth;
          xr.ElementStack[xr.Depth] = "INTRODUCTION";
          xr.EnsureCapacity(14);
          // Name units 1 to 12, as three ulongs, then IsNameEnd(13).
          if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 60)
            && (*((ushort*)(xr.Buffer + ((xr.Position + 2))*2))) == 78)
          {
            if (((((((*((ulong*)(xr.Buffer + ((xr.Position + 1))*2))) - 23081308872638537L)
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 5))*2))) - 18859188516290639L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 9))*2))) - 21955387490631764L))) == 0UL)
              && xr.IsNameEnd(13))
            {
              xr.Position += 13;

              bool bScanEndTag__1;
              data.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.ScanXml(xr, out bScanEndTag__1);

              if (bScanEndTag__1)
              {
                xr.EnsureCapacity(15);

                if ((((((ulong)((*((uint*)(xr.Buffer + ((xr.Position))*2))) - 3080252u))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 2))*2))) - 23081308872638537L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 6))*2))) - 18859188516290639L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 10))*2))) - 21955387490631764L)) != 0UL)
                {
                  xr.ThrowEndTagMismatch("INTRODUCTION");
                }

                xr.Position += 14;

                if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
                {
                  xr.Position++;
                }

                else
                {
                  xr.SkipToTagClose();
                }
              }
            }
          }
          --xr.Depth;
        }
        #endregion INTRODUCTION

        xr.SkipWhitespace();

        #region ANNOTATIONS
        {
          ++xr.Depth;
          xr.ElementStack[xr.Depth] = "ANNOTATIONS";
          xr.EnsureCapacity(13);
          // ANNOTATIONS has the same unit-2 test value, 78, as INTRODUCTION, so the full
          // comparison is what separates them. Name units 1 to 11 are compared as two ulongs, a
          // uint and a ushort.
          if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 60)
            && (*((ushort*)(xr.Buffer + ((xr.Position + 2))*2))) == 78)
          {
            if (((((((*((ulong*)(xr.Buffer + ((xr.Position + 1))*2))) - 22236858172702785L)
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 5))*2))) - 20548034081390676L))
              | ((ulong)((*((uint*)(xr.Buffer + ((xr.Position + 9))*2))) - 5111887)))
              | ((ulong)((*((ushort*)(xr.Buffer + ((xr.Position + 11))*2))) - 83))) == 0UL)
              && xr.IsNameEnd(12))
            {
              xr.Position += 12;

              bool bScanEndTag__1;
              data.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(xr, out bScanEndTag__1);

              if (bScanEndTag__1)
              {
                xr.EnsureCapacity(14);

                if (((((((ulong)((*((uint*)(xr.Buffer + ((xr.Position))*2))) - 3080252u))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 2))*2))) - 22236858172702785L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 6))*2))) - 20548034081390676L))
                  | ((ulong)((*((uint*)(xr.Buffer + ((xr.Position + 10))*2))) - 5111887)))
                  | ((ulong)((*((ushort*)(xr.Buffer + ((xr.Position + 12))*2))) - 83))) != 0UL)
                {
                  xr.ThrowEndTagMismatch("ANNOTATIONS");
                }

                xr.Position += 13;

                if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
                {
                  xr.Position++;
                }

                else
                {
                  xr.SkipToTagClose();
                }
              }
            }
          }
          --xr.Depth;
        }
        #endregion ANNOTATIONS

        xr.SkipWhitespace();

        #region ACTIVATION_REASON_REPRESENTATION_REF
        {
          ++xr.Depth;
          xr.ElementStack[xr.Depth] = "ACTIVATION-REASON-REPRESENTATION-REF";
          xr.EnsureCapacity(38);
          // Longest child name. Nine ulongs cover units 1 to 36, then IsNameEnd(37), so 38 units
          // are buffered for the start tag and 39 for the closing tag.
          if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 60)
            && (*((ushort*)(xr.Buffer + ((xr.Position + 2))*2))) == 67)
          {
            if ((((((((((((*((ulong*)(xr.Buffer + ((xr.Position + 1))*2))) - 20548034081521729L)
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 5))*2))) - 20548034081390678L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 9))*2))) - 23081141368913999L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 13))*2))) - 22236879646687301L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 17))*2))) - 19422125583302734L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 21))*2))) - 23362719425101904L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 25))*2))) - 18296234268557381L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 29))*2))) - 21955387490631764L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 33))*2))) - 19703544727863341L)) == 0UL)
              && xr.IsNameEnd(37))
            {
              xr.Position += 37;

              bool bScanEndTag__1;
              // Reading this child does not depend on any earlier optional child being present.
              // Only the relative order of the children matters.
              data.m_ACTIVATION_REASON_REPRESENTATION_REF = ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF.ScanXml(xr, out bScanEndTag__1);

              if (bScanEndTag__1)
              {
                xr.EnsureCapacity(39);

                if ((((((((((((ulong)((*((uint*)(xr.Buffer + ((xr.Position))*2))) - 3080252u))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 2))*2))) - 20548034081521729L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 6))*2))) - 20548034081390678L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 10))*2))) - 23081141368913999L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 14))*2))) - 22236879646687301L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 18))*2))) - 19422125583302734L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 22))*2))) - 23362719425101904L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 26))*2))) - 18296234268557381L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 30))*2))) - 21955387490631764L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 34))*2))) - 19703544727863341L)) != 0UL)
                {
                  xr.ThrowEndTagMismatch("ACTIVATION-REASON-REPRESENTATION-REF");
                }

                xr.Position += 38;

                if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
                {
                  xr.Position++;
                }

                else
                {
                  xr.SkipToTagClose();
                }
              }
            }
          }
          --xr.Depth;
        }
        #endregion ACTIVATION_REASON_REPRESENTATION_REF

        xr.SkipWhitespace();

        #region DISABLED_MODE_IREFS
        {
          ++xr.Depth;
          xr.ElementStack[xr.Depth] = "DISABLED-MODE-IREFS";
          xr.EnsureCapacity(21);
          // Name units 1 to 19 are compared as four ulongs, a uint and a ushort, then
          // IsNameEnd(20).
          if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 60)
            && (*((ushort*)(xr.Buffer + ((xr.Position + 2))*2))) == 73)
          {
            if (((((((((*((ulong*)(xr.Buffer + ((xr.Position + 1))*2))) - 18296229973262404L)
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 5))*2))) - 19140594774048834L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 9))*2))) - 19140637723787309L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 13))*2))) - 23081261625835589L))
              | ((ulong)((*((uint*)(xr.Buffer + ((xr.Position + 17))*2))) - 4587589)))
              | ((ulong)((*((ushort*)(xr.Buffer + ((xr.Position + 19))*2))) - 83))) == 0UL)
              && xr.IsNameEnd(20))
            {
              xr.Position += 20;

              bool bScanEndTag__1;
              data.m_DISABLED_MODE_IREFS = ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_MODE_IREFS.ScanXml(xr, out bScanEndTag__1);

              if (bScanEndTag__1)
              {
                xr.EnsureCapacity(22);

                if (((((((((ulong)((*((uint*)(xr.Buffer + ((xr.Position))*2))) - 3080252u))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 2))*2))) - 18296229973262404L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 6))*2))) - 19140594774048834L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 10))*2))) - 19140637723787309L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 14))*2))) - 23081261625835589L))
                  | ((ulong)((*((uint*)(xr.Buffer + ((xr.Position + 18))*2))) - 4587589)))
                  | ((ulong)((*((ushort*)(xr.Buffer + ((xr.Position + 20))*2))) - 83))) != 0UL)
                {
                  xr.ThrowEndTagMismatch("DISABLED-MODE-IREFS");
                }

                xr.Position += 21;

                if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
                {
                  xr.Position++;
                }

                else
                {
                  xr.SkipToTagClose();
                }
              }
            }
          }
          --xr.Depth;
        }
        #endregion DISABLED_MODE_IREFS

        xr.SkipWhitespace();

        #region START_ON_EVENT_REF
        {
          ++xr.Depth;
          xr.ElementStack[xr.Depth] = "START-ON-EVENT-REF";
          xr.EnsureCapacity(20);
          // Name units 1 to 18 are compared as four ulongs and a uint, then IsNameEnd(19).
          // Capacity is 20 for the start tag and 21 for the closing tag.
          if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 60)
            && (*((ushort*)(xr.Buffer + ((xr.Position + 2))*2))) == 84)
          {
            if ((((((((*((ulong*)(xr.Buffer + ((xr.Position + 1))*2))) - 23081227268653139L)
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 5))*2))) - 21955387488796756L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 9))*2))) - 19422142764744749L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 13))*2))) - 23081141369307214L))
              | ((ulong)((*((uint*)(xr.Buffer + ((xr.Position + 17))*2))) - 4587589))) == 0UL)
              && xr.IsNameEnd(19))
            {
              xr.Position += 19;

              bool bScanEndTag__1;
              data.m_START_ON_EVENT_REF = ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTART_ON_EVENT_REF.ScanXml(xr, out bScanEndTag__1);

              if (bScanEndTag__1)
              {
                xr.EnsureCapacity(21);

                if ((((((((ulong)((*((uint*)(xr.Buffer + ((xr.Position))*2))) - 3080252u))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 2))*2))) - 23081227268653139L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 6))*2))) - 21955387488796756L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 10))*2))) - 19422142764744749L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 14))*2))) - 23081141369307214L))
                  | ((ulong)((*((uint*)(xr.Buffer + ((xr.Position + 18))*2))) - 4587589))) != 0UL)
                {
                  xr.ThrowEndTagMismatch("START-ON-EVENT-REF");
                }

                xr.Position += 20;

                if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
                {
                  xr.Position++;
                }

                else
                {
                  xr.SkipToTagClose();
                }
              }
            }
          }
          --xr.Depth;
        }
        #endregion START_ON_EVENT_REF

        xr.SkipWhitespace();

        #region VARIATION_POINT
        {
          ++xr.Depth;
          xr.ElementStack[xr.Depth] = "VARIATION-POINT";
          xr.EnsureCapacity(17);
          // Name units 1 to 15 are compared as three ulongs, a uint and a ushort, then
          // IsNameEnd(16).
          if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 60)
            && (*((ushort*)(xr.Buffer + ((xr.Position + 2))*2))) == 65)
          {
            if ((((((((*((ulong*)(xr.Buffer + ((xr.Position + 1))*2))) - 20548025491456086L)
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 5))*2))) - 22236836698259521L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 9))*2))) - 22236866760474702L))
              | ((ulong)((*((uint*)(xr.Buffer + ((xr.Position + 13))*2))) - 5111881)))
              | ((ulong)((*((ushort*)(xr.Buffer + ((xr.Position + 15))*2))) - 84))) == 0UL)
              && xr.IsNameEnd(16))
            {
              xr.Position += 16;

              bool bScanEndTag__1;
              data.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(xr, out bScanEndTag__1);

              if (bScanEndTag__1)
              {
                xr.EnsureCapacity(18);

                if ((((((((ulong)((*((uint*)(xr.Buffer + ((xr.Position))*2))) - 3080252u))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 2))*2))) - 20548025491456086L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 6))*2))) - 22236836698259521L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 10))*2))) - 22236866760474702L))
                  | ((ulong)((*((uint*)(xr.Buffer + ((xr.Position + 14))*2))) - 5111881)))
                  | ((ulong)((*((ushort*)(xr.Buffer + ((xr.Position + 16))*2))) - 84))) != 0UL)
                {
                  xr.ThrowEndTagMismatch("VARIATION-POINT");
                }

                xr.Position += 17;

                if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
                {
                  xr.Position++;
                }

                else
                {
                  xr.SkipToTagClose();
                }
              }
            }
          }
          --xr.Depth;
        }
        #endregion VARIATION_POINT

        xr.SkipWhitespace();

        #region EVENT_SOURCE_REF
        {
          ++xr.Depth;
          xr.ElementStack[xr.Depth] = "EVENT-SOURCE-REF";
          xr.EnsureCapacity(18);
          // Last region. Name units 1 to 16 are compared as four ulongs, then IsNameEnd(17).
          if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 60)
            && (*((ushort*)(xr.Buffer + ((xr.Position + 2))*2))) == 86)
          {
            if (((((((*((ulong*)(xr.Buffer + ((xr.Position + 1))*2))) - 21955344541810757L)
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 5))*2))) - 22236879645376596L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 9))*2))) - 19422061161218133L))
              | ((*((ulong*)(xr.Buffer + ((xr.Position + 13))*2))) - 19703544727863341L)) == 0UL)
              && xr.IsNameEnd(17))
            {
              xr.Position += 17;

              bool bScanEndTag__1;
              data.m_EVENT_SOURCE_REF = ValreRex.ASLL.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF.ScanXml(xr, out bScanEndTag__1);

              if (bScanEndTag__1)
              {
                xr.EnsureCapacity(19);

                // Closing test: the two opener units plus sixteen name units, 18 in all, consumed
                // just below.
                if (((((((ulong)((*((uint*)(xr.Buffer + ((xr.Position))*2))) - 3080252u))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 2))*2))) - 21955344541810757L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 6))*2))) - 22236879645376596L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 10))*2))) - 19422061161218133L))
                  | ((*((ulong*)(xr.Buffer + ((xr.Position + 14))*2))) - 19703544727863341L)) != 0UL)
                {
                  xr.ThrowEndTagMismatch("EVENT-SOURCE-REF");
                }

                xr.Position += 18;

                if ((*((ushort*)(xr.Buffer + ((xr.Position)*2))) == 62))
                {
                  xr.Position++;
                }

                else
                {
                  xr.SkipToTagClose();
                }
              }
            }
          }
          --xr.Depth;
        }
        #endregion EVENT_SOURCE_REF

        // After the last region, the scanner rests on whatever follows. A caller that got
        // bScanEndTag true checks this element's closing tag there, as the regions above do for
        // their children. A child that matched no region, such as one out of order, is left here
        // unread.
        xr.SkipWhitespace();
      }
      else
      {
        // A childless element still has trailing whitespace skipped, so callers start on the next
        // token in both branches.
        xr.SkipWhitespace();
      }
      #endregion elements

      // Children that were absent stay null, and attributes not present stay null.
      return data;
    }
  }
}
