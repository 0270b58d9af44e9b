/*
 * Holds one PARAMETER-SW-COMPONENT-TYPE element as an object and converts it to and from XML text.
 * Eleven child slots are declared here as fields with plain properties. The attributes S, T and
 * UUID and eight more child slots, such as m_SHORT_NAME and m_DESC, come in through ARATPBluePrint
 * and are used directly. ToXml writes the start tag and its attributes, then every non-null child
 * in one fixed order, and each child writes itself. FromXml reads the attributes and then tries
 * the same 19 children in that same order, handing each to that child type's reader and checking
 * its closing tag, so the two sides must keep the same sequence.
 */
using XmlScanIterative = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPE_xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  // (PARAMETER-SW-COMPONENT-TYPE.ddue.xml) //


  public class PARAMETER_SW_COMPONENT_TYPE : ARATPBluePrint
  {


    /// <summary>
    /// Each child slot is null until it is set or read. A null slot means the element is absent:
    /// ToXml skips it, and FromXml leaves it null when the element does not appear at its place in
    /// the sequence.
    /// </summary>
    protected PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected PARAMETER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
    protected PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS m_SW_COMPONENT_DOCUMENTATIONS;
    protected PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS m_CONSISTENCY_NEEDSS;
    /// <summary>
    /// The collection-like slots, such as this one, are written by calling their ToXml with the tag
    /// name alone. Single-value slots such as m_VARIATION_POINT also pass a type name.
    /// </summary>
    protected PARAMETER_SW_COMPONENT_TYPEPORTS m_PORTS;
    protected PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS m_PORT_GROUPS;
    protected PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFS m_UNIT_GROUP_REFS;
    protected PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS m_CONSTANT_MAPPING_REFS;
    protected PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS m_DATA_TYPE_MAPPING_REFS;
    protected PARAMETER_SW_COMPONENT_TYPEINSTANTIATION_DATA_DEF_PROPSS m_INSTANTIATION_DATA_DEF_PROPSS;


    // (PARAMETER-SW-COMPONENT-TYPE_at_PARAMETER-SW-COMPONENT-TYPE.ddue.xml) //

    // (PARAMETER-SW-COMPONENT-TYPE_en_PARAMETER-SW-COMPONENT-TYPE.ddue.xml) //

  
    // (PARAMETER-SW-COMPONENT-TYPE_at_SHORT-NAME-FRAGMENTS.ddue.xml) //

    public PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      // Like every property declared here, this reads and writes the field directly, with no check
      // and no copy. Setting null removes the element from the next ToXml output.
      get { return this.m_SHORT_NAME_FRAGMENTS; }
      set { this.m_SHORT_NAME_FRAGMENTS = value; }
    }


    // (PARAMETER-SW-COMPONENT-TYPE_en_SHORT-NAME-FRAGMENTS.ddue.xml) //

  
    // (PARAMETER-SW-COMPONENT-TYPE_at_VARIATION-POINT.ddue.xml) //

    public VARIATION_POINT VARIATION_POINT
    {
      // The writer passes this slot the type name "VARIATION-POINT" as well as the tag. This is
      // the same kind of value that sType carries into this class's own ToXml.
      get { return this.m_VARIATION_POINT; }
      set { this.m_VARIATION_POINT = value; }
    }


    // (PARAMETER-SW-COMPONENT-TYPE_en_VARIATION-POINT.ddue.xml) //

  
    // (PARAMETER-SW-COMPONENT-TYPE_at_BLUEPRINT-POLICYS.ddue.xml) //

    public PARAMETER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
    {
      get { return this.m_BLUEPRINT_POLICYS; }
      set { this.m_BLUEPRINT_POLICYS = value; }
    }


    // (PARAMETER-SW-COMPONENT-TYPE_en_BLUEPRINT-POLICYS.ddue.xml) //

  
    // (PARAMETER-SW-COMPONENT-TYPE_at_SW-COMPONENT-DOCUMENTATIONS.ddue.xml) //

    public PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS SW_COMPONENT_DOCUMENTATIONS
    {
      get { return this.m_SW_COMPONENT_DOCUMENTATIONS; }
      set { this.m_SW_COMPONENT_DOCUMENTATIONS = value; }
    }


    // (PARAMETER-SW-COMPONENT-TYPE_en_SW-COMPONENT-DOCUMENTATIONS.ddue.xml) //

  
    // (PARAMETER-SW-COMPONENT-TYPE_at_CONSISTENCY-NEEDSS.ddue.xml) //

    public PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS CONSISTENCY_NEEDSS
    {
      get { return this.m_CONSISTENCY_NEEDSS; }
      set { this.m_CONSISTENCY_NEEDSS = value; }
    }


    // (PARAMETER-SW-COMPONENT-TYPE_en_CONSISTENCY-NEEDSS.ddue.xml) //

  
    // (PARAMETER-SW-COMPONENT-TYPE_at_PORTS.ddue.xml) //

    public PARAMETER_SW_COMPONENT_TYPEPORTS PORTS
    {
      // The reader only picks up PORTS at its slot, after CONSISTENCY-NEEDSS and before
      // PORT-GROUPS. If a document puts it anywhere else, this property stays null after reading.
      get { return this.m_PORTS; }
      set { this.m_PORTS = value; }
    }


    // (PARAMETER-SW-COMPONENT-TYPE_en_PORTS.ddue.xml) //

  
    // (PARAMETER-SW-COMPONENT-TYPE_at_PORT-GROUPS.ddue.xml) //

    public PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS PORT_GROUPS
    {
      get { return this.m_PORT_GROUPS; }
      set { this.m_PORT_GROUPS = value; }
    }


    // (PARAMETER-SW-COMPONENT-TYPE_en_PORT-GROUPS.ddue.xml) //

  
    // (PARAMETER-SW-COMPONENT-TYPE_at_UNIT-GROUP-REFS.ddue.xml) //

    public PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFS UNIT_GROUP_REFS
    {
      get { return this.m_UNIT_GROUP_REFS; }
      set { this.m_UNIT_GROUP_REFS = value; }
    }


    // (PARAMETER-SW-COMPONENT-TYPE_en_UNIT-GROUP-REFS.ddue.xml) //

  
    // (PARAMETER-SW-COMPONENT-TYPE_at_CONSTANT-MAPPING-REFS.ddue.xml) //

    public PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS CONSTANT_MAPPING_REFS
    {
      get { return this.m_CONSTANT_MAPPING_REFS; }
      set { this.m_CONSTANT_MAPPING_REFS = value; }
    }


    // (PARAMETER-SW-COMPONENT-TYPE_en_CONSTANT-MAPPING-REFS.ddue.xml) //

  
    // (PARAMETER-SW-COMPONENT-TYPE_at_DATA-TYPE-MAPPING-REFS.ddue.xml) //

    public PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS DATA_TYPE_MAPPING_REFS
    {
      get { return this.m_DATA_TYPE_MAPPING_REFS; }
      set { this.m_DATA_TYPE_MAPPING_REFS = value; }
    }


    // (PARAMETER-SW-COMPONENT-TYPE_en_DATA-TYPE-MAPPING-REFS.ddue.xml) //

  
    // (PARAMETER-SW-COMPONENT-TYPE_at_INSTANTIATION-DATA-DEF-PROPSS.ddue.xml) //

    public PARAMETER_SW_COMPONENT_TYPEINSTANTIATION_DATA_DEF_PROPSS INSTANTIATION_DATA_DEF_PROPSS
    {
      get { return this.m_INSTANTIATION_DATA_DEF_PROPSS; }
      set { this.m_INSTANTIATION_DATA_DEF_PROPSS = value; }
    }


    // (PARAMETER-SW-COMPONENT-TYPE_en_INSTANTIATION-DATA-DEF-PROPSS.ddue.xml) //

  
    // (PARAMETER-SW-COMPONENT-TYPE_at_ToXml.ddue.xml) //

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Both public entry points call require() before doing anything else. The internal writer
      // and reader below do not call it, so code that calls them directly skips this call.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The internal writer emits the whole element, from the start tag to the end tag. This
      // wrapper adds only the require() call before it and the line break after it.
      ToXml_4ae623df34d419951d8ab0f75b1a5c00(sbXml, sTag, sType);
      // The CRLF goes after the end tag, so an element written through this public method ends its
      // own line. The internal writer on its own adds no line break after the end tag.
      sbXml.Append('\r', '\n');
    }


    /// <summary>
    /// Writes the start tag, the attributes that are set, each non-null child in the reader's
    /// order, and then the end tag. The sType value only decides whether an xsi:type attribute is
    /// added. The method does not check sTag; sTag.Length is read, so a null tag fails at the first
    /// statement.
    /// </summary>
    internal void ToXml_4ae623df34d419951d8ab0f75b1a5c00(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the size of the start tag alone: the fixed terms cover the punctuation and
      // attribute names, and each attribute value is weighted by 8. For example, with sTag
      // "PARAMETER-SW-COMPONENT-TYPE" (27 characters) and all three attributes null, the result is
      // 5+27+5+5+8+27+12 = 89. A 36-character UUID adds 288, giving 377. Nothing is reserved here
      // for the child elements.
      int ilen = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : (this.m_S.Length * 8)) + 5 + (this.m_T == null ? 0 : (this.m_T.Length * 8)) + 8 + (this.m_UUID == null ? 0 : (this.m_UUID.Length * 8)) + 27 + 12;

      // The sum is always positive for real strings, so the cast to uint keeps the value. The
      // reservation happens before any text is appended.
      sbXml.EnsureCapacity((uint)ilen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The type annotation is left out only when the caller names this exact type. Any other
      // sType, including null, adds xsi:type="PARAMETER-SW-COMPONENT-TYPE". So writing this object
      // into a slot declared with another type still records its real type.
      if (sType != "PARAMETER-SW-COMPONENT-TYPE")
      { 
        sbXml.Append(" xsi:type=\"PARAMETER-SW-COMPONENT-TYPE\"");
      }
      // An attribute is written only when its value is non-null. An empty string still produces
      // S="". The value passes through AppendXmlEncodedFromConverted between the quotes, not
      // through the plain Append used for the fixed text.
      if (this.m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendXmlEncodedFromConverted(this.m_S);
        sbXml.Append('"');
      }
      // The attributes always come out in the order S, T, UUID. The reader accepts them in any
      // order.
      if (this.m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendXmlEncodedFromConverted(this.m_T);
        sbXml.Append('"');
      }
      // The UUID field is written as a string like S and T. Its length feeds the size estimate
      // above at 8 per character.
      if (this.m_UUID != null)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendXmlEncodedFromConverted(this.m_UUID);
        sbXml.Append('"');
      }
      // The start tag is always closed with '>' and a line break, never with '/>'. An object whose
      // slots are all null still writes an open tag followed directly by the end tag, and the
      // reader then takes the '>' branch and finds no children.
      sbXml.Append(">\r\n");
      
      // SHORT-NAME is the only child the reader requires. If this slot is null, it is skipped
      // here, and reading the output back throws REQUIRED_ELEMENT, so a round trip needs
      // m_SHORT_NAME set.
      if (this.m_SHORT_NAME != null)
      {
        this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      // The order of these blocks must match the order of the slots in the reader. An element
      // written out of place is not picked up at its slot when read back.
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
        // ADMIN-DATA is written with a type name equal to its tag. The reader calls the fully
        // qualified ValreRex.ASLL.ADMIN_DATA reader for the same slot.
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
      if (this.m_VARIATION_POINT != null)
      {
        this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (this.m_BLUEPRINT_POLICYS != null)
      {
        this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
      }
      if (this.m_SHORT_NAME_PATTERN != null)
      {
        this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      }
      if (this.m_SW_COMPONENT_DOCUMENTATIONS != null)
      {
        this.m_SW_COMPONENT_DOCUMENTATIONS.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATIONS");
      }
      if (this.m_CONSISTENCY_NEEDSS != null)
      {
        this.m_CONSISTENCY_NEEDSS.ToXml(sbXml, "CONSISTENCY-NEEDSS");
      }
      // The last six slots, from CONSISTENCY-NEEDSS to INSTANTIATION-DATA-DEF-PROPSS, are all
      // declared in this class and are written only with a tag.
      if (this.m_PORTS != null)
      {
        this.m_PORTS.ToXml(sbXml, "PORTS");
      }
      if (this.m_PORT_GROUPS != null)
      {
        this.m_PORT_GROUPS.ToXml(sbXml, "PORT-GROUPS");
      }
      if (this.m_UNIT_GROUP_REFS != null)
      {
        this.m_UNIT_GROUP_REFS.ToXml(sbXml, "UNIT-GROUP-REFS");
      }
      if (this.m_CONSTANT_MAPPING_REFS != null)
      {
        this.m_CONSTANT_MAPPING_REFS.ToXml(sbXml, "CONSTANT-MAPPING-REFS");
      }
      if (this.m_DATA_TYPE_MAPPING_REFS != null)
      {
        this.m_DATA_TYPE_MAPPING_REFS.ToXml(sbXml, "DATA-TYPE-MAPPING-REFS");
      }
      if (this.m_INSTANTIATION_DATA_DEF_PROPSS != null)
      {
        this.m_INSTANTIATION_DATA_DEF_PROPSS.ToXml(sbXml, "INSTANTIATION-DATA-DEF-PROPSS");
      }


      // Closes the element opened above with the same sTag, so the start and end tags always match
      // whatever name the caller chose.
      sbXml.AppendEndTag(sTag);
    }


    // (PARAMETER-SW-COMPONENT-TYPE_at_FromXml.ddue.xml) //

    public static PARAMETER_SW_COMPONENT_TYPE FromXml(string sXml)
    {
      // As in ToXml, require() runs before the scanner is built.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The scanner is created over the whole string with the expected root name and a false flag.
      // The using block disposes it once the reader returns, so the returned object must not keep
      // a reference to it.
      using (XmlScanIterative scanner = new XmlScanIterative(sXml, "PARAMETER-SW-COMPONENT-TYPE", false))
      {
        bool bScanEndTag;
        // The end-tag flag from the reader is received but not used here. This entry point returns
        // as soon as the element's content has been read.
        return FromXml_1551e63966ac2c6332ea4776d05ce4bf(scanner, out bScanEndTag);
      }
    }


    /// <summary>
    /// Expects the scanner to sit just after '&lt;' and the element name, at the start of the
    /// attribute list. It reads the attributes, consumes the '&gt;' or '/&gt;', and then reads the
    /// children in a fixed order. It returns a new object. bScanEndTag reports whether the element
    /// has content, so the caller must then match the closing tag, as this method does with each
    /// child's flag below.
    /// </summary>
    internal unsafe static PARAMETER_SW_COMPONENT_TYPE FromXml_1551e63966ac2c6332ea4776d05ce4bf(
      XmlScanIterative s /* scanner */,
      out bool bScanEndTag)
    {
      // A fresh object is built on every call. Slots whose elements are absent keep their default
      // null.
      PARAMETER_SW_COMPONENT_TYPE x = new PARAMETER_SW_COMPONENT_TYPE();
      // One flag per attribute records whether that attribute has already been read, so a second
      // S, T or UUID can be detected.
      bool bScan_0371f2e0dd7b18c881c306581ffba109 = false; // for S
      bool bScan_aa26ba57693f6a5fc11838064fc590e0 = false; // for T
      bool bScan_a45f3b48950897a68e5781e463c13c17 = false; // for UUID

      // Each pass reads at most one attribute. The loop ends only at '>' or '/>', so S, T and UUID
      // may come in any order, for example UUID, then S, then T.
      for (; ; )
      {
        // Spaces are skipped before each attribute and before the closing '>', so spacing between
        // attributes does not matter.
        s.SkipSpaces();
        // Set to 5 for the whole attribute loop, which is the length of 'UUID=', the longest text
        // matched here.
        s.iAhead = 5;
        // sName holds the name of the attribute being tried. It changes to T and then UUID as each
        // test fails, and it is cleared after the loop.
        s.sName = "S";
        // Reads two 16-bit characters at once and compares them with 'S='. No space is allowed
        // between the name and '='. Text such as S ="x" fails all three tests and reaches
        // HandleAttrError.
        if (*(uint*)(s.iText + s.iJump) == (uint)0x003d0053) // 'S='
        {
          // Moves past the two characters 'S='. The duplicate check comes next and throws before
          // any value is read, so the first value of S is the one already stored.
          s.iJump += 2;
          if (bScan_0371f2e0dd7b18c881c306581ffba109)
          { 
            // A repeated S throws MULTIPLE_ATTRIBUTE with the scanner's current line text, and
            // reading stops.
            throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "S", s.sLine);
          }

          // ReadAttrValue starts right after the '=' and reads the value into the object. The flag
          // is set only after the read succeeds.
          x.m_S = s.ReadAttrValue();
          bScan_0371f2e0dd7b18c881c306581ffba109 = true;
        }

        else
        {
          s.sName = "T";
          // This is the same two-character compare as for S, here against 'T='.
          if (*(uint*)(s.iText + s.iJump) == (uint)0x003d0054) // 'T='
          {
            s.iJump += 2;
            if (bScan_aa26ba57693f6a5fc11838064fc590e0)
            { 
              throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "T", s.sLine); 
            }
            // The value read for T is stored in the inherited field that ToXml writes as the T
            // attribute.
            x.m_T = s.ReadAttrValue();
            bScan_aa26ba57693f6a5fc11838064fc590e0 = true;
          }
          else
          {
            s.sName = "UUID";
            // Checks the single character 'U' first, so most non-matching text is rejected after
            // one compare. Then four characters are compared at once against 'UUID', and the fifth
            // is checked for '='. Because the name must be directly followed by '=', an attribute
            // named, say, UUIDX fails here.
            if (*(s.iText + s.iJump) == (ushort)0x0055 && // 'U'
                *(ulong*)(s.iText + s.iJump) == (ulong)0x0044004900550055 && // 'UUID'
                *(s.iText + s.iJump + 4) == (ushort)0x003d) // '='
            {
              // Advances 5 characters, past 'UUID='.
              s.iJump += 5;
              if (bScan_a45f3b48950897a68e5781e463c13c17)
              { 
                throw new XmlScanException(Error.MULTIPLE_ATTRIBUTE, "UUID", s.sLine);
              }
              x.m_UUID = s.ReadAttrValue();
              bScan_a45f3b48950897a68e5781e463c13c17 = true;
            }

            else if (*(s.iText + s.iJump) == (ushort)0x003e || // '>'
                    (*(s.iText + s.iJump) == (ushort)0x002f && // EmptyTag '/'
                     *(s.iText + s.iJump + 1) == (ushort)0x003e ) ) // Tag '>'
            {
              break;
            }
            else
            {
              // Any other text at this position, such as an unknown attribute name, goes to the
              // scanner's own handler with sName still set to UUID.
              s.HandleAttrError();
            }
          }
        }
      }

      // The attribute name is cleared once the attribute list has ended.
      s.sName = null;
      // Defaults to true, meaning the element has content and a closing tag.
      bScanEndTag = true;
      // A plain '>' means content follows. It is consumed, and the flag stays true.
      if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
      {
        s.iJump++;
      }
      else
      {
        // The remaining case is '/>'. ReadTagEnd handles it, and its result becomes the flag that
        // both this method and the caller use to decide whether content and a closing tag follow.
        bScanEndTag = s.ReadTagEnd();
      }

      // Children are read only when the tag was not closed on itself. For an empty element, the
      // object keeps only its attributes.
      if (bScanEndTag)
      {
        // Whitespace before the first child is skipped, so the '<' test below sees the tag
        // directly.
        s.SkipSpaces();
    
        // SHORT-NAME (required)
        s.iTagStack++;
        // The child's name is pushed before the match is tried and popped after the block, whether
        // or not the element was present. The stack depth is therefore the same on entry and exit
        // of each optional block.
        s.sTagStack[s.iTagStack] = "SHORT-NAME";
        // Each lookahead value is the length of the text matched plus one. Here '<SHORT-NAME' has
        // 11 characters, giving 12.
        s.iAhead = 12;
        // The four-character reads start one position after '<', overlapping the single 'S' check.
        // The literal part alone also matches the start of '<SHORT-NAME-FRAGMENTS' and
        // '<SHORT-NAME-PATTERN'. What tells them apart is left to ReadTagName(11), which runs only
        // after every literal has matched.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0053 && // 'S'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x0052004f00480053 && // 'SHOR'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x0041004e002d0054 && // 'T-NA'
            *(uint*)(s.iText + s.iJump + 9) == (uint)0x0045004d && // 'ME'
            s.ReadTagName(11))
        {
          // Skips '<SHORT-NAME' so that the child reader starts at its own attribute list, the
          // same way this method was entered.
          s.iJump += 11;
          bool bScan_d44e517ab6cfbdb00bd323155ca06d99;

          // The child reader fills the slot and reports through its out flag whether a closing tag
          // must follow.
          x.m_SHORT_NAME = IDENTIFIER.FromXml_2a48928812e05ae570bc30eaade8a13c(s, out bScan_d44e517ab6cfbdb00bd323155ca06d99); // target slot m_SHORT_NAME
          // When the child was written as an empty tag, there is no closing tag to check, and the
          // whole block ends here.
          if (bScan_d44e517ab6cfbdb00bd323155ca06d99)
          { 
            s.iAhead = 13;
            // Compares '</' as one two-character read, then the name from offset 2. Any mismatch,
            // for example '</SHORT-NAMX', goes to the error handler with the expected name.
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x0052004f00480053 || // 'SHOR'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x0041004e002d0054 || // 'T-NA'
                *(uint*)(s.iText + s.iJump + 10) != (uint)0x0045004d) // 'ME'
            {
              s.HandleTagEndError("SHORT-NAME");
            }
            // Moves past the 12 characters of '</SHORT-NAME'.
            s.iJump += 12; // '</SHORT-NAME'
            // The common case is a '>' right after the name. Anything else, such as spaces before
            // '>', is handled by SkipToEndTagClose.
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_SHORT_NAME read
        } // end if SHORT-NAME not skipped
        else
        {
          // SHORT-NAME must be the first child. A document whose first child is anything else, or
          // which has no children after '>', throws REQUIRED_ELEMENT here.
          throw new  XmlScanException(Error.REQUIRED_ELEMENT, "SHORT-NAME", s.sLine); // required element missing
        }
        // The tag stack is popped only when SHORT-NAME was found, because a missing SHORT-NAME
        // throws above.
        s.iTagStack--;

        s.SkipSpaces();
    
        // SHORT-NAME-FRAGMENTS (O)
        s.iTagStack++;
        // This is the first optional slot. Like every slot after it, a missing element simply
        // leaves the field null and moves on to the next name.
        s.sTagStack[s.iTagStack] = "SHORT-NAME-FRAGMENTS";
        // '<SHORT-NAME-FRAGMENTS' is 21 characters, so the lookahead is 22. The closing check
        // below uses 23 for the 22 characters of '</SHORT-NAME-FRAGMENTS'.
        s.iAhead = 22;
        // The five four-character reads, at offsets 1, 5, 9, 13 and 17, cover the whole 20-letter
        // name.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0053 && // 'S'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x0052004f00480053 && // 'SHOR'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x0041004e002d0054 && // 'T-NA'
            *(ulong*)(s.iText + s.iJump + 9) == (ulong)0x0046002d0045004d && // 'ME-F'
            *(ulong*)(s.iText + s.iJump + 13) == (ulong)0x004d004700410052 && // 'RAGM'
            *(ulong*)(s.iText + s.iJump + 17) == (ulong)0x00530054004e0045 && // 'ENTS'
            s.ReadTagName(21))
        {
          s.iJump += 21;
          bool bScan_2c022138fcb13f44f7f8f219bdabef09;

          // This slot is filled by the reader of its own collection type, which the writer calls
          // with a tag only.
          x.m_SHORT_NAME_FRAGMENTS = PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.FromXml_0e43f1c7d45d3fbf402215fb0c9ad2dd(s, out bScan_2c022138fcb13f44f7f8f219bdabef09); // target slot m_SHORT_NAME_FRAGMENTS
          if (bScan_2c022138fcb13f44f7f8f219bdabef09)
          { 
            s.iAhead = 23;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x0052004f00480053 || // 'SHOR'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x0041004e002d0054 || // 'T-NA'
                *(ulong*)(s.iText + s.iJump + 10) != (ulong)0x0046002d0045004d || // 'ME-F'
                *(ulong*)(s.iText + s.iJump + 14) != (ulong)0x004d004700410052 || // 'RAGM'
                *(ulong*)(s.iText + s.iJump + 18) != (ulong)0x00530054004e0045) // 'ENTS'
            {
              s.HandleTagEndError("SHORT-NAME-FRAGMENTS");
            }
            // Advances 22 characters, past '</SHORT-NAME-FRAGMENTS'.
            s.iJump += 22; // '</SHORT-NAME-FRAGMENTS'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_SHORT_NAME_FRAGMENTS read
        } // end if SHORT-NAME-FRAGMENTS not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // LONG-NAME (O)
        s.iTagStack++;
        // LONG-NAME's slot comes directly after SHORT-NAME-FRAGMENTS, so a document may skip the
        // fragments and go straight to LONG-NAME.
        s.sTagStack[s.iTagStack] = "LONG-NAME";
        s.iAhead = 11;
        // The name is nine letters: two four-character reads at offsets 1 and 5, then a single 'E'
        // at offset 9.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x004c && // 'L'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x0047004e004f004c && // 'LONG'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x004d0041004e002d && // '-NAM'
            *(s.iText + s.iJump + 9) == (ushort)0x0045 && // 'E'
            s.ReadTagName(10))
        {
          s.iJump += 10;
          bool bScan_2d4f71a9cca9cf9752ad216291ae8c88;

          // This is a single-value slot. The writer calls it with the type name
          // MULTILANGUAGE-LONG-NAME.
          x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_399da1918c2c6b8c77ec176fc5d08d1e(s, out bScan_2d4f71a9cca9cf9752ad216291ae8c88); // target slot m_LONG_NAME
          if (bScan_2d4f71a9cca9cf9752ad216291ae8c88)
          { 
            s.iAhead = 12;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x0047004e004f004c || // 'LONG'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x004d0041004e002d || // '-NAM'
                *(s.iText + s.iJump + 10) != (ushort)0x0045) // 'E'
            {
              s.HandleTagEndError("LONG-NAME");
            }
            // Advances 11 characters, past '</LONG-NAME'.
            s.iJump += 11; // '</LONG-NAME'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_LONG_NAME read
        } // end if LONG-NAME not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // DESC (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "DESC";
        s.iAhead = 6;
        // DESC is the shortest name here. One four-character read at offset 1 covers it, and
        // ReadTagName(5) runs after it.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0044 && // 'D'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x0043005300450044 && // 'DESC'
            s.ReadTagName(5))
        {
          s.iJump += 5;
          bool bScan_ed7f78b91c280cf336c2770f9928fb18;

          // The reader type for DESC matches the type name the writer passes for this slot.
          x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_b10283ecb772839f54060115e06c5534(s, out bScan_ed7f78b91c280cf336c2770f9928fb18); // target slot m_DESC
          if (bScan_ed7f78b91c280cf336c2770f9928fb18)
          { 
            s.iAhead = 7;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x0043005300450044) // 'DESC'
            {
              s.HandleTagEndError("DESC");
            }
            // Advances 6 characters, past '</DESC'.
            s.iJump += 6; // '</DESC'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_DESC read
        } // end if DESC not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // CATEGORY (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "CATEGORY";
        s.iAhead = 10;
        // Two four-character reads cover the eight letters of CATEGORY.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0043 && // 'C'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x0045005400410043 && // 'CATE'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x00590052004f0047 && // 'GORY'
            s.ReadTagName(9))
        {
          s.iJump += 9;
          bool bScan_5bb710b579401fb55f4e6c5bba266a06;

          // The slot takes a CATEGORY_STRING from its own reader.
          x.m_CATEGORY = CATEGORY_STRING.FromXml_95888c516061fc70dbd56eca44f12dd9(s, out bScan_5bb710b579401fb55f4e6c5bba266a06); // target slot m_CATEGORY
          if (bScan_5bb710b579401fb55f4e6c5bba266a06)
          { 
            s.iAhead = 11;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x0045005400410043 || // 'CATE'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x00590052004f0047) // 'GORY'
            {
              s.HandleTagEndError("CATEGORY");
            }
            // Advances 10 characters, past '</CATEGORY'.
            s.iJump += 10; // '</CATEGORY'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_CATEGORY read
        } // end if CATEGORY not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // ADMIN-DATA (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "ADMIN-DATA";
        s.iAhead = 12;
        // ADMIN-DATA is ten letters: two four-character reads and a final two-character read of
        // 'TA' at offset 9.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0041 && // 'A'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x0049004d00440041 && // 'ADMI'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x00410044002d004e && // 'N-DA'
            *(uint*)(s.iText + s.iJump + 9) == (uint)0x00410054 && // 'TA'
            s.ReadTagName(11))
        {
          s.iJump += 11;
          bool bScan_e35114a33c720d90b5ffc93838f5b5d4;

          // The type is named in full here, while the writer refers to the same slot as
          // m_ADMIN_DATA.
          x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_f99837d5177f817d931015f584b06cdc(s, out bScan_e35114a33c720d90b5ffc93838f5b5d4); // target slot m_ADMIN_DATA
          if (bScan_e35114a33c720d90b5ffc93838f5b5d4)
          { 
            s.iAhead = 13;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x0049004d00440041 || // 'ADMI'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x00410044002d004e || // 'N-DA'
                *(uint*)(s.iText + s.iJump + 10) != (uint)0x00410054) // 'TA'
            {
              s.HandleTagEndError("ADMIN-DATA");
            }
            // Advances 12 characters, past '</ADMIN-DATA'.
            s.iJump += 12; // '</ADMIN-DATA'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_ADMIN_DATA read
        } // end if ADMIN-DATA not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // INTRODUCTION (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "INTRODUCTION";
        s.iAhead = 14;
        // Three four-character reads cover the twelve letters of INTRODUCTION exactly.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0049 && // 'I'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x00520054004e0049 && // 'INTR'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x004300550044004f && // 'ODUC'
            *(ulong*)(s.iText + s.iJump + 9) == (ulong)0x004e004f00490054 && // 'TION'
            s.ReadTagName(13))
        {
          s.iJump += 13;
          bool bScan_512be39e61a08fce07111e4aa8138dd4;

          // INTRODUCTION is read as a DOCUMENTATION_BLOCK, the same type name the writer passes.
          x.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_3cd16e2886996f034253bd0ee52c3bda(s, out bScan_512be39e61a08fce07111e4aa8138dd4); // target slot m_INTRODUCTION
          if (bScan_512be39e61a08fce07111e4aa8138dd4)
          { 
            s.iAhead = 15;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x00520054004e0049 || // 'INTR'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x004300550044004f || // 'ODUC'
                *(ulong*)(s.iText + s.iJump + 10) != (ulong)0x004e004f00490054) // 'TION'
            {
              s.HandleTagEndError("INTRODUCTION");
            }
            // Advances 14 characters, past '</INTRODUCTION'.
            s.iJump += 14; // '</INTRODUCTION'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_INTRODUCTION read
        } // end if INTRODUCTION not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // ANNOTATIONS (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "ANNOTATIONS";
        s.iAhead = 13;
        // The ANNOTATIONS match uses four, four, two and one characters, which adds up to its
        // eleven letters.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0041 && // 'A'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x004f004e004e0041 && // 'ANNO'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x0049005400410054 && // 'TATI'
            *(uint*)(s.iText + s.iJump + 9) == (uint)0x004e004f && // 'ON'
            *(s.iText + s.iJump + 11) == (ushort)0x0053 && // 'S'
            s.ReadTagName(12))
        {
          s.iJump += 12;
          bool bScan_81ef1bcb4fd1b752ebe405495d97f7dd;

          // ANNOTATIONS is one of the collection slots that the writer calls with a tag only.
          x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_f1dad66096352b4f3a5cd9b0c3d06e3a(s, out bScan_81ef1bcb4fd1b752ebe405495d97f7dd); // target slot m_ANNOTATIONS
          if (bScan_81ef1bcb4fd1b752ebe405495d97f7dd)
          { 
            s.iAhead = 14;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x004f004e004e0041 || // 'ANNO'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x0049005400410054 || // 'TATI'
                *(uint*)(s.iText + s.iJump + 10) != (uint)0x004e004f || // 'ON'
                *(s.iText + s.iJump + 12) != (ushort)0x0053) // 'S'
            {
              s.HandleTagEndError("ANNOTATIONS");
            }
            // Advances 13 characters, past '</ANNOTATIONS'.
            s.iJump += 13; // '</ANNOTATIONS'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_ANNOTATIONS read
        } // end if ANNOTATIONS not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // VARIATION-POINT (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "VARIATION-POINT";
        s.iAhead = 17;
        // The last two-character read ('IN') and the single 'T' finish the fifteen letters of
        // VARIATION-POINT.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0056 && // 'V'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x0049005200410056 && // 'VARI'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x004f004900540041 && // 'ATIO'
            *(ulong*)(s.iText + s.iJump + 9) == (ulong)0x004f0050002d004e && // 'N-PO'
            *(uint*)(s.iText + s.iJump + 13) == (uint)0x004e0049 && // 'IN'
            *(s.iText + s.iJump + 15) == (ushort)0x0054 && // 'T'
            s.ReadTagName(16))
        {
          s.iJump += 16;
          bool bScan_1553bb503234c66c1c87e596fb3a1bce;

          // This is the first slot in the sequence that is declared in this class and not
          // inherited.
          x.m_VARIATION_POINT = VARIATION_POINT.FromXml_c9025e2bb58268c75724fa24c8236142(s, out bScan_1553bb503234c66c1c87e596fb3a1bce); // target slot m_VARIATION_POINT
          if (bScan_1553bb503234c66c1c87e596fb3a1bce)
          { 
            s.iAhead = 18;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x0049005200410056 || // 'VARI'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x004f004900540041 || // 'ATIO'
                *(ulong*)(s.iText + s.iJump + 10) != (ulong)0x004f0050002d004e || // 'N-PO'
                *(uint*)(s.iText + s.iJump + 14) != (uint)0x004e0049 || // 'IN'
                *(s.iText + s.iJump + 16) != (ushort)0x0054) // 'T'
            {
              s.HandleTagEndError("VARIATION-POINT");
            }
            // Advances 17 characters, past '</VARIATION-POINT'.
            s.iJump += 17; // '</VARIATION-POINT'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_VARIATION_POINT read
        } // end if VARIATION-POINT not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // BLUEPRINT-POLICYS (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "BLUEPRINT-POLICYS";
        s.iAhead = 19;
        // BLUEPRINT-POLICYS is matched as four four-character reads and a final 'S' at offset 17.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0042 && // 'B'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x00450055004c0042 && // 'BLUE'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x004e004900520050 && // 'PRIN'
            *(ulong*)(s.iText + s.iJump + 9) == (ulong)0x004f0050002d0054 && // 'T-PO'
            *(ulong*)(s.iText + s.iJump + 13) == (ulong)0x005900430049004c && // 'LICY'
            *(s.iText + s.iJump + 17) == (ushort)0x0053 && // 'S'
            s.ReadTagName(18))
        {
          s.iJump += 18;
          bool bScan_db85344a1c4fb9c948c4334ccd9d4541;

          // The result is kept in the field behind the BLUEPRINT_POLICYS property.
          x.m_BLUEPRINT_POLICYS = PARAMETER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.FromXml_a480f9853b0cfd1511367e2fa35fbbed(s, out bScan_db85344a1c4fb9c948c4334ccd9d4541); // target slot m_BLUEPRINT_POLICYS
          if (bScan_db85344a1c4fb9c948c4334ccd9d4541)
          { 
            s.iAhead = 20;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x00450055004c0042 || // 'BLUE'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x004e004900520050 || // 'PRIN'
                *(ulong*)(s.iText + s.iJump + 10) != (ulong)0x004f0050002d0054 || // 'T-PO'
                *(ulong*)(s.iText + s.iJump + 14) != (ulong)0x005900430049004c || // 'LICY'
                *(s.iText + s.iJump + 18) != (ushort)0x0053) // 'S'
            {
              s.HandleTagEndError("BLUEPRINT-POLICYS");
            }
            // Advances 19 characters, past '</BLUEPRINT-POLICYS'.
            s.iJump += 19; // '</BLUEPRINT-POLICYS'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_BLUEPRINT_POLICYS read
        } // end if BLUEPRINT-POLICYS not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // SHORT-NAME-PATTERN (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "SHORT-NAME-PATTERN";
        s.iAhead = 20;
        // This element shares its first eleven characters with '<SHORT-NAME'. Because its slot
        // comes after BLUEPRINT-POLICYS, a SHORT-NAME-PATTERN placed directly after SHORT-NAME is
        // not picked up.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0053 && // 'S'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x0052004f00480053 && // 'SHOR'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x0041004e002d0054 && // 'T-NA'
            *(ulong*)(s.iText + s.iJump + 9) == (ulong)0x0050002d0045004d && // 'ME-P'
            *(ulong*)(s.iText + s.iJump + 13) == (ulong)0x0045005400540041 && // 'ATTE'
            *(uint*)(s.iText + s.iJump + 17) == (uint)0x004e0052 && // 'RN'
            s.ReadTagName(19))
        {
          s.iJump += 19;
          bool bScan_244d2dda96dc6dc97c1169d1d3f3f59c;

          // The pattern is read as a STRING, the type name the writer passes for this slot.
          x.m_SHORT_NAME_PATTERN = STRING.FromXml_024a1b5f3f38ec94b2919aedafaf3768(s, out bScan_244d2dda96dc6dc97c1169d1d3f3f59c); // target slot m_SHORT_NAME_PATTERN
          if (bScan_244d2dda96dc6dc97c1169d1d3f3f59c)
          { 
            s.iAhead = 21;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x0052004f00480053 || // 'SHOR'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x0041004e002d0054 || // 'T-NA'
                *(ulong*)(s.iText + s.iJump + 10) != (ulong)0x0050002d0045004d || // 'ME-P'
                *(ulong*)(s.iText + s.iJump + 14) != (ulong)0x0045005400540041 || // 'ATTE'
                *(uint*)(s.iText + s.iJump + 18) != (uint)0x004e0052) // 'RN'
            {
              s.HandleTagEndError("SHORT-NAME-PATTERN");
            }
            // Advances 20 characters, past '</SHORT-NAME-PATTERN'.
            s.iJump += 20; // '</SHORT-NAME-PATTERN'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_SHORT_NAME_PATTERN read
        } // end if SHORT-NAME-PATTERN not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // SW-COMPONENT-DOCUMENTATIONS (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "SW-COMPONENT-DOCUMENTATIONS";
        s.iAhead = 29;
        // This is the longest literal in the first half of the sequence. Six four-character reads,
        // one two-character read and a single 'S' cover 27 letters before ReadTagName(28) runs.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0053 && // 'S'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x0043002d00570053 && // 'SW-C'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x004f0050004d004f && // 'OMPO'
            *(ulong*)(s.iText + s.iJump + 9) == (ulong)0x0054004e0045004e && // 'NENT'
            *(ulong*)(s.iText + s.iJump + 13) == (ulong)0x0043004f0044002d && // '-DOC'
            *(ulong*)(s.iText + s.iJump + 17) == (ulong)0x004e0045004d0055 && // 'UMEN'
            *(ulong*)(s.iText + s.iJump + 21) == (ulong)0x0049005400410054 && // 'TATI'
            *(uint*)(s.iText + s.iJump + 25) == (uint)0x004e004f && // 'ON'
            *(s.iText + s.iJump + 27) == (ushort)0x0053 && // 'S'
            s.ReadTagName(28))
        {
          s.iJump += 28;
          bool bScan_367a0ff5806b0d88ecf82fb2ad2d7ca8;

          // The documentation collection is handed to its own reader, with the scanner placed
          // after the 28-character opening name.
          x.m_SW_COMPONENT_DOCUMENTATIONS = PARAMETER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.FromXml_dbf8bc83b255d0f1d2a5d685aeba605a(s, out bScan_367a0ff5806b0d88ecf82fb2ad2d7ca8); // target slot m_SW_COMPONENT_DOCUMENTATIONS
          if (bScan_367a0ff5806b0d88ecf82fb2ad2d7ca8)
          { 
            s.iAhead = 30;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x0043002d00570053 || // 'SW-C'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x004f0050004d004f || // 'OMPO'
                *(ulong*)(s.iText + s.iJump + 10) != (ulong)0x0054004e0045004e || // 'NENT'
                *(ulong*)(s.iText + s.iJump + 14) != (ulong)0x0043004f0044002d || // '-DOC'
                *(ulong*)(s.iText + s.iJump + 18) != (ulong)0x004e0045004d0055 || // 'UMEN'
                *(ulong*)(s.iText + s.iJump + 22) != (ulong)0x0049005400410054 || // 'TATI'
                *(uint*)(s.iText + s.iJump + 26) != (uint)0x004e004f || // 'ON'
                *(s.iText + s.iJump + 28) != (ushort)0x0053) // 'S'
            {
              s.HandleTagEndError("SW-COMPONENT-DOCUMENTATIONS");
            }
            // Advances 29 characters, past '</SW-COMPONENT-DOCUMENTATIONS'.
            s.iJump += 29; // '</SW-COMPONENT-DOCUMENTATIONS'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_SW_COMPONENT_DOCUMENTATIONS read
        } // end if SW-COMPONENT-DOCUMENTATIONS not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // CONSISTENCY-NEEDSS (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "CONSISTENCY-NEEDSS";
        s.iAhead = 20;
        // CONSISTENCY-NEEDSS starts with 'C', like CATEGORY. The four-character read at offset 1
        // ('CONS') tells them apart, and the slot order has already passed CATEGORY by this point
        // anyway.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0043 && // 'C'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x0053004e004f0043 && // 'CONS'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x0045005400530049 && // 'ISTE'
            *(ulong*)(s.iText + s.iJump + 9) == (ulong)0x002d00590043004e && // 'NCY-'
            *(ulong*)(s.iText + s.iJump + 13) == (ulong)0x004400450045004e && // 'NEED'
            *(uint*)(s.iText + s.iJump + 17) == (uint)0x00530053 && // 'SS'
            s.ReadTagName(19))
        {
          s.iJump += 19;
          bool bScan_a043db91e236631ede8628fdce8e8afb;

          // A missing element leaves the field null, and ToXml then omits it as well.
          x.m_CONSISTENCY_NEEDSS = PARAMETER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.FromXml_1552a381654bb417daf25263c8045cdc(s, out bScan_a043db91e236631ede8628fdce8e8afb); // target slot m_CONSISTENCY_NEEDSS
          if (bScan_a043db91e236631ede8628fdce8e8afb)
          { 
            s.iAhead = 21;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x0053004e004f0043 || // 'CONS'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x0045005400530049 || // 'ISTE'
                *(ulong*)(s.iText + s.iJump + 10) != (ulong)0x002d00590043004e || // 'NCY-'
                *(ulong*)(s.iText + s.iJump + 14) != (ulong)0x004400450045004e || // 'NEED'
                *(uint*)(s.iText + s.iJump + 18) != (uint)0x00530053) // 'SS'
            {
              s.HandleTagEndError("CONSISTENCY-NEEDSS");
            }
            // Advances 20 characters, past '</CONSISTENCY-NEEDSS'.
            s.iJump += 20; // '</CONSISTENCY-NEEDSS'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_CONSISTENCY_NEEDSS read
        } // end if CONSISTENCY-NEEDSS not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // PORTS (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "PORTS";
        s.iAhead = 7;
        // '<PORTS' and '<PORT-GROUPS' share 'PORT'. The character at offset 5 separates them: 'S'
        // here and '-' for PORT-GROUPS.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0050 && // 'P'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x00540052004f0050 && // 'PORT'
            *(s.iText + s.iJump + 5) == (ushort)0x0053 && // 'S'
            s.ReadTagName(6))
        {
          s.iJump += 6;
          bool bScan_8d50ffbeb67c8de3adf79e77d4a905e2;

          // The PORTS collection is read by its own reader type, like the other slots declared in
          // this class.
          x.m_PORTS = PARAMETER_SW_COMPONENT_TYPEPORTS.FromXml_0e559445461a120be34ea06d79528b32(s, out bScan_8d50ffbeb67c8de3adf79e77d4a905e2); // target slot m_PORTS
          if (bScan_8d50ffbeb67c8de3adf79e77d4a905e2)
          { 
            s.iAhead = 8;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x00540052004f0050 || // 'PORT'
                *(s.iText + s.iJump + 6) != (ushort)0x0053) // 'S'
            {
              s.HandleTagEndError("PORTS");
            }
            // Advances 7 characters, past '</PORTS'.
            s.iJump += 7; // '</PORTS'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_PORTS read
        } // end if PORTS not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // PORT-GROUPS (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "PORT-GROUPS";
        s.iAhead = 13;
        // When PORTS is absent, this slot is tried next at the same position, so the shared 'PORT'
        // prefix is compared again from scratch.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0050 && // 'P'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x00540052004f0050 && // 'PORT'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x004f00520047002d && // '-GRO'
            *(uint*)(s.iText + s.iJump + 9) == (uint)0x00500055 && // 'UP'
            *(s.iText + s.iJump + 11) == (ushort)0x0053 && // 'S'
            s.ReadTagName(12))
        {
          s.iJump += 12;
          bool bScan_5129571b9ed75a1bb6037f44c6c95b8c;

          // The field stays null if the document has no PORT-GROUPS at this position.
          x.m_PORT_GROUPS = PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS.FromXml_d67244293591bf4367fd3d7b263d263d(s, out bScan_5129571b9ed75a1bb6037f44c6c95b8c); // target slot m_PORT_GROUPS
          if (bScan_5129571b9ed75a1bb6037f44c6c95b8c)
          { 
            s.iAhead = 14;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x00540052004f0050 || // 'PORT'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x004f00520047002d || // '-GRO'
                *(uint*)(s.iText + s.iJump + 10) != (uint)0x00500055 || // 'UP'
                *(s.iText + s.iJump + 12) != (ushort)0x0053) // 'S'
            {
              s.HandleTagEndError("PORT-GROUPS");
            }
            // Advances 13 characters, past '</PORT-GROUPS'.
            s.iJump += 13; // '</PORT-GROUPS'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_PORT_GROUPS read
        } // end if PORT-GROUPS not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // UNIT-GROUP-REFS (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "UNIT-GROUP-REFS";
        s.iAhead = 17;
        // UNIT-GROUP-REFS uses three four-character reads, 'EF' and a final 'S', covering fifteen
        // letters.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0055 && // 'U'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x00540049004e0055 && // 'UNIT'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x004f00520047002d && // '-GRO'
            *(ulong*)(s.iText + s.iJump + 9) == (ulong)0x0052002d00500055 && // 'UP-R'
            *(uint*)(s.iText + s.iJump + 13) == (uint)0x00460045 && // 'EF'
            *(s.iText + s.iJump + 15) == (ushort)0x0053 && // 'S'
            s.ReadTagName(16))
        {
          s.iJump += 16;
          bool bScan_097690abd068b70e8e5a35ecda671bea;

          // The reference collection is handed to its own reader.
          x.m_UNIT_GROUP_REFS = PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFS.FromXml_eb8b2c4ef3b2d18139a75dae5d0d16b6(s, out bScan_097690abd068b70e8e5a35ecda671bea); // target slot m_UNIT_GROUP_REFS
          if (bScan_097690abd068b70e8e5a35ecda671bea)
          { 
            s.iAhead = 18;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x00540049004e0055 || // 'UNIT'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x004f00520047002d || // '-GRO'
                *(ulong*)(s.iText + s.iJump + 10) != (ulong)0x0052002d00500055 || // 'UP-R'
                *(uint*)(s.iText + s.iJump + 14) != (uint)0x00460045 || // 'EF'
                *(s.iText + s.iJump + 16) != (ushort)0x0053) // 'S'
            {
              s.HandleTagEndError("UNIT-GROUP-REFS");
            }
            // Advances 17 characters, past '</UNIT-GROUP-REFS'.
            s.iJump += 17; // '</UNIT-GROUP-REFS'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_UNIT_GROUP_REFS read
        } // end if UNIT-GROUP-REFS not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // CONSTANT-MAPPING-REFS (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "CONSTANT-MAPPING-REFS";
        s.iAhead = 23;
        // CONSTANT-MAPPING-REFS shares its 'CONS' read with CONSISTENCY-NEEDSS. The read at offset
        // 5 ('TANT' against 'ISTE') is the first that differs.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0043 && // 'C'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x0053004e004f0043 && // 'CONS'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x0054004e00410054 && // 'TANT'
            *(ulong*)(s.iText + s.iJump + 9) == (ulong)0x00500041004d002d && // '-MAP'
            *(ulong*)(s.iText + s.iJump + 13) == (ulong)0x0047004e00490050 && // 'PING'
            *(ulong*)(s.iText + s.iJump + 17) == (ulong)0x004600450052002d && // '-REF'
            *(s.iText + s.iJump + 21) == (ushort)0x0053 && // 'S'
            s.ReadTagName(22))
        {
          s.iJump += 22;
          bool bScan_ec28c25d4b0dd6c98c564e1641cc37c9;

          // This slot is declared in this class and written with a tag only.
          x.m_CONSTANT_MAPPING_REFS = PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS.FromXml_4575c82993074cb5d3f2879370f57e68(s, out bScan_ec28c25d4b0dd6c98c564e1641cc37c9); // target slot m_CONSTANT_MAPPING_REFS
          if (bScan_ec28c25d4b0dd6c98c564e1641cc37c9)
          { 
            s.iAhead = 24;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x0053004e004f0043 || // 'CONS'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x0054004e00410054 || // 'TANT'
                *(ulong*)(s.iText + s.iJump + 10) != (ulong)0x00500041004d002d || // '-MAP'
                *(ulong*)(s.iText + s.iJump + 14) != (ulong)0x0047004e00490050 || // 'PING'
                *(ulong*)(s.iText + s.iJump + 18) != (ulong)0x004600450052002d || // '-REF'
                *(s.iText + s.iJump + 22) != (ushort)0x0053) // 'S'
            {
              s.HandleTagEndError("CONSTANT-MAPPING-REFS");
            }
            // Advances 23 characters, past '</CONSTANT-MAPPING-REFS'.
            s.iJump += 23; // '</CONSTANT-MAPPING-REFS'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_CONSTANT_MAPPING_REFS read
        } // end if CONSTANT-MAPPING-REFS not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // DATA-TYPE-MAPPING-REFS (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "DATA-TYPE-MAPPING-REFS";
        s.iAhead = 24;
        // DATA-TYPE-MAPPING-REFS shares its first letter with DESC, but the four-character read at
        // offset 1 ('DATA' against 'DESC') separates them.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0044 && // 'D'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x0041005400410044 && // 'DATA'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x005000590054002d && // '-TYP'
            *(ulong*)(s.iText + s.iJump + 9) == (ulong)0x0041004d002d0045 && // 'E-MA'
            *(ulong*)(s.iText + s.iJump + 13) == (ulong)0x004e004900500050 && // 'PPIN'
            *(ulong*)(s.iText + s.iJump + 17) == (ulong)0x00450052002d0047 && // 'G-RE'
            *(uint*)(s.iText + s.iJump + 21) == (uint)0x00530046 && // 'FS'
            s.ReadTagName(23))
        {
          s.iJump += 23;
          bool bScan_d54b2c081f47191fa77b5693d34166c2;

          // The result fills the slot behind the DATA_TYPE_MAPPING_REFS property.
          x.m_DATA_TYPE_MAPPING_REFS = PARAMETER_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS.FromXml_b076a2130b0b8b29aca5ef9249fcd468(s, out bScan_d54b2c081f47191fa77b5693d34166c2); // target slot m_DATA_TYPE_MAPPING_REFS
          if (bScan_d54b2c081f47191fa77b5693d34166c2)
          { 
            s.iAhead = 25;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x0041005400410044 || // 'DATA'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x005000590054002d || // '-TYP'
                *(ulong*)(s.iText + s.iJump + 10) != (ulong)0x0041004d002d0045 || // 'E-MA'
                *(ulong*)(s.iText + s.iJump + 14) != (ulong)0x004e004900500050 || // 'PPIN'
                *(ulong*)(s.iText + s.iJump + 18) != (ulong)0x00450052002d0047 || // 'G-RE'
                *(uint*)(s.iText + s.iJump + 22) != (uint)0x00530046) // 'FS'
            {
              s.HandleTagEndError("DATA-TYPE-MAPPING-REFS");
            }
            // Advances 24 characters, past '</DATA-TYPE-MAPPING-REFS'.
            s.iJump += 24; // '</DATA-TYPE-MAPPING-REFS'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_DATA_TYPE_MAPPING_REFS read
        } // end if DATA-TYPE-MAPPING-REFS not skipped
        s.iTagStack--;

        s.SkipSpaces();
    
        // INSTANTIATION-DATA-DEF-PROPSS (O)
        s.iTagStack++;
        s.sTagStack[s.iTagStack] = "INSTANTIATION-DATA-DEF-PROPSS";
        s.iAhead = 31;
        // This is the last slot. '<INSTANTIATION-DATA-DEF-PROPSS' is 30 characters, so the
        // lookahead is 31, and the closing check below uses 32.
        if (*(s.iText + s.iJump) == (ushort)0x003c && // '<'
            *(s.iText + s.iJump + 1) == (ushort)0x0049 && // 'I'
            *(ulong*)(s.iText + s.iJump + 1) == (ulong)0x00540053004e0049 && // 'INST'
            *(ulong*)(s.iText + s.iJump + 5) == (ulong)0x00490054004e0041 && // 'ANTI'
            *(ulong*)(s.iText + s.iJump + 9) == (ulong)0x004f004900540041 && // 'ATIO'
            *(ulong*)(s.iText + s.iJump + 13) == (ulong)0x00410044002d004e && // 'N-DA'
            *(ulong*)(s.iText + s.iJump + 17) == (ulong)0x0044002d00410054 && // 'TA-D'
            *(ulong*)(s.iText + s.iJump + 21) == (ulong)0x0050002d00460045 && // 'EF-P'
            *(ulong*)(s.iText + s.iJump + 25) == (ulong)0x00530050004f0052 && // 'ROPS'
            *(s.iText + s.iJump + 29) == (ushort)0x0053 && // 'S'
            s.ReadTagName(30))
        {
          s.iJump += 30;
          bool bScan_750f4821d3fde2aa5552b38c43b1c951;

          // Any element still left after this slot is not read here. It stays at the scanner
          // position when the object is returned.
          x.m_INSTANTIATION_DATA_DEF_PROPSS = PARAMETER_SW_COMPONENT_TYPEINSTANTIATION_DATA_DEF_PROPSS.FromXml_db8d711a64237dfa3e0550b2ccf163c8(s, out bScan_750f4821d3fde2aa5552b38c43b1c951); // target slot m_INSTANTIATION_DATA_DEF_PROPSS
          if (bScan_750f4821d3fde2aa5552b38c43b1c951)
          { 
            s.iAhead = 32;
            if (*(uint*)(s.iText + s.iJump) != (uint)0x002f003c || // '</'
                *(ulong*)(s.iText + s.iJump + 2) != (ulong)0x00540053004e0049 || // 'INST'
                *(ulong*)(s.iText + s.iJump + 6) != (ulong)0x00490054004e0041 || // 'ANTI'
                *(ulong*)(s.iText + s.iJump + 10) != (ulong)0x004f004900540041 || // 'ATIO'
                *(ulong*)(s.iText + s.iJump + 14) != (ulong)0x00410044002d004e || // 'N-DA'
                *(ulong*)(s.iText + s.iJump + 18) != (ulong)0x0044002d00410054 || // 'TA-D'
                *(ulong*)(s.iText + s.iJump + 22) != (ulong)0x0050002d00460045 || // 'EF-P'
                *(ulong*)(s.iText + s.iJump + 26) != (ulong)0x00530050004f0052 || // 'ROPS'
                *(s.iText + s.iJump + 30) != (ushort)0x0053) // 'S'
            {
              s.HandleTagEndError("INSTANTIATION-DATA-DEF-PROPSS");
            }
            // Advances 31 characters, past '</INSTANTIATION-DATA-DEF-PROPSS'.
            s.iJump += 31; // '</INSTANTIATION-DATA-DEF-PROPSS'
            if (*(s.iText + s.iJump) == (ushort)0x003e) // '>'
            {
              s.iJump++;
            }
            else
            {
              s.SkipToEndTagClose();
            }
          } // end if target slot m_INSTANTIATION_DATA_DEF_PROPSS read
        } // end if INSTANTIATION-DATA-DEF-PROPSS not skipped
        s.iTagStack--;

        // Trailing whitespace is skipped, so the caller finds this element's closing tag at the
        // current position when it checks it.
        s.SkipSpaces();
      }
      else
      {
        // For an element closed with '/>', only the whitespace after it is skipped, and no
        // children are read.
        s.SkipSpaces();
      }
      // Returns the object with the attributes and children found. Every slot whose element did
      // not appear in its place stays null.
      return x;
    }


    // (PARAMETER-SW-COMPONENT-TYPE_at_PARAMETER-SW-COMPONENT-TYPE.ddue.xml) //

    // (PARAMETER-SW-COMPONENT-TYPE_en_PARAMETER-SW-COMPONENT-TYPE.ddue.xml) //

  }
}
