/*
 * Converts one FIELD-SENDER-COM-SPEC element between an object and XML text. The object holds ten
 * optional child values and the m_S and m_T values, which it writes and reads as the attributes S
 * and T. ToXml and __any_ToXml write the start tag, any attributes that are set, each non-null
 * child in a fixed order and then the end tag. FromXml wraps the text in a scanner, and __FromXml
 * reads the attributes, then tries each child tag once in that same order and hands each match to
 * the child type's own __FromXml. Every parse step moves the shared position iCurrent forward, and
 * each nested __FromXml uses its out flag to say whether the caller must still match a closing
 * tag.
 */
using XmlScanNodeTagName = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FIELD_SENDER_COM_SPEC;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>AUTOSAR class FIELD-SENDER-COM-SPEC</summary>
  public partial class FIELD_SENDER_COM_SPEC:
    ARObjectBase // super class
  /* depth before enhancement: 4 */
  {
    #region Instance variables
    /// <summary>
    /// Each of the ten fields below holds one optional child, and null means the child is absent.
    /// __any_ToXml writes nothing for a null field. __FromXml leaves a field null when its tag is
    /// not found at its slot in the sequence. __FromXml assigns these fields directly rather than
    /// through the properties.
    /// </summary>
    protected // not for direct access, use setter/getter
    FIELD_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS m_COMPOSITE_NETWORK_REPRESENTATIONS;
    protected // not for direct access, use setter/getter
    FIELD_SENDER_COM_SPECDATA_ELEMENT_REF m_DATA_ELEMENT_REF;
    protected // not for direct access, use setter/getter
    TIME_VALUE m_DATA_UPDATE_PERIOD;
    protected // not for direct access, use setter/getter
    HANDLE_OUT_OF_RANGE_ENUM m_HANDLE_OUT_OF_RANGE;
    protected // not for direct access, use setter/getter
    SW_DATA_DEF_PROPS m_NETWORK_REPRESENTATION;
    protected // not for direct access, use setter/getter
    SENDER_INTENT_ENUM m_SENDER_INTENT;
    protected // not for direct access, use setter/getter
    TRANSMISSION_ACKNOWLEDGEMENT_REQUEST m_TRANSMISSION_ACKNOWLEDGE;
    protected // not for direct access, use setter/getter
    TRANSMISSION_COM_SPEC_PROPS m_TRANSMISSION_PROPS;
    protected // not for direct access, use setter/getter
    BOOLEAN_VALUE_VARIATION_POINT m_USES_END_TO_END_PROTECTION;
    /// <summary>
    /// INIT_VALUE comes last in both the write order and the read order, so on input it is
    /// recognized only after every other child that is present.
    /// </summary>
    protected // not for direct access, use setter/getter
    FIELD_SENDER_COM_SPECINIT_VALUE m_INIT_VALUE;
    #endregion Instance variables

    #region Properties
    /// <summary>COMPOSITE-NETWORK-REPRESENTATIONS</summary>
    /// <remarks>Aggregation with association FIELD-SENDER-COM-SPEC-2COMPOSITE-NETWORK-REPRESENTATIONS</remarks>
    public FIELD_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS COMPOSITE_NETWORK_REPRESENTATIONS
    {
      // The accessors store and return the reference as given, with no checks. Setting any of
      // these properties to null removes that child from the next ToXml output.
      get
      {
        return m_COMPOSITE_NETWORK_REPRESENTATIONS;
      }
      set
      {
        m_COMPOSITE_NETWORK_REPRESENTATIONS = value;
      }
    }
    /// <summary>DATA-ELEMENT-REF</summary>
    /// <remarks>Aggregation with association FIELD-SENDER-COM-SPEC-30DATA-ELEMENT-REF</remarks>
    public FIELD_SENDER_COM_SPECDATA_ELEMENT_REF DATA_ELEMENT_REF
    {
      get
      {
        return m_DATA_ELEMENT_REF;
      }
      set
      {
        m_DATA_ELEMENT_REF = value;
      }
    }
    /// <summary>DATA-UPDATE-PERIOD</summary>
    /// <remarks>Aggregation with association FIELD-SENDER-COM-SPEC-1DATA-UPDATE-PERIOD</remarks>
    public TIME_VALUE DATA_UPDATE_PERIOD
    {
      get
      {
        return m_DATA_UPDATE_PERIOD;
      }
      set
      {
        m_DATA_UPDATE_PERIOD = value;
      }
    }
    /// <summary>HANDLE-OUT-OF-RANGE</summary>
    /// <remarks>Aggregation with association FIELD-SENDER-COM-SPEC-27HANDLE-OUT-OF-RANGE</remarks>
    public HANDLE_OUT_OF_RANGE_ENUM HANDLE_OUT_OF_RANGE
    {
      get
      {
        return m_HANDLE_OUT_OF_RANGE;
      }
      set
      {
        m_HANDLE_OUT_OF_RANGE = value;
      }
    }
    /// <summary>NETWORK-REPRESENTATION</summary>
    /// <remarks>Aggregation with association FIELD-SENDER-COM-SPEC-4NETWORK-REPRESENTATION</remarks>
    public SW_DATA_DEF_PROPS NETWORK_REPRESENTATION
    {
      get
      {
        return m_NETWORK_REPRESENTATION;
      }
      set
      {
        m_NETWORK_REPRESENTATION = value;
      }
    }
    /// <summary>SENDER-INTENT</summary>
    /// <remarks>Aggregation with association FIELD-SENDER-COM-SPEC-39SENDER-INTENT</remarks>
    public SENDER_INTENT_ENUM SENDER_INTENT
    {
      get
      {
        return m_SENDER_INTENT;
      }
      set
      {
        m_SENDER_INTENT = value;
      }
    }
    /// <summary>TRANSMISSION-ACKNOWLEDGE</summary>
    /// <remarks>Aggregation with association FIELD-SENDER-COM-SPEC-16TRANSMISSION-ACKNOWLEDGE</remarks>
    public TRANSMISSION_ACKNOWLEDGEMENT_REQUEST TRANSMISSION_ACKNOWLEDGE
    {
      get
      {
        return m_TRANSMISSION_ACKNOWLEDGE;
      }
      set
      {
        m_TRANSMISSION_ACKNOWLEDGE = value;
      }
    }
    /// <summary>TRANSMISSION-PROPS</summary>
    /// <remarks>Aggregation with association FIELD-SENDER-COM-SPEC-3TRANSMISSION-PROPS</remarks>
    public TRANSMISSION_COM_SPEC_PROPS TRANSMISSION_PROPS
    {
      get
      {
        return m_TRANSMISSION_PROPS;
      }
      set
      {
        m_TRANSMISSION_PROPS = value;
      }
    }
    /// <summary>USES-END-TO-END-PROTECTION</summary>
    /// <remarks>Aggregation with association FIELD-SENDER-COM-SPEC-18USES-END-TO-END-PROTECTION</remarks>
    public BOOLEAN_VALUE_VARIATION_POINT USES_END_TO_END_PROTECTION
    {
      get
      {
        return m_USES_END_TO_END_PROTECTION;
      }
      set
      {
        m_USES_END_TO_END_PROTECTION = value;
      }
    }
    /// <summary>INIT-VALUE</summary>
    /// <remarks>Aggregation with association FIELD-SENDER-COM-SPECINIT-VALUE</remarks>
    public FIELD_SENDER_COM_SPECINIT_VALUE INIT_VALUE
    {
      get
      {
        return m_INIT_VALUE;
      }
      set
      {
        m_INIT_VALUE = value;
      }
    }
    #endregion Properties

    #region Methods
    /// <summary>Output of XML document start tag and root element
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // SW level 4
      Helpers.sw4();
      // __any_ToXml does all of the element writing. ToXml only adds a CR LF pair after the end
      // tag that __any_ToXml writes.
      __any_ToXml(sbXml, sTag, sType);
      sbXml.WriteChar('\r').WriteChar('\n');
      return; // ToXml
    } // ToXml

    /// <summary>Internal method to generate XML
    /// @ppidl.ignoreForInlineCheck
    /// @ppidl.ignoreForIterativeMethodSpecialization
    /// </summary>
    internal void __any_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // SW level 5
      int index = 
            5 // index disp.
          + sTag.Length // <tag
          + 5 + ((m_S != null)? m_S.Length*8: 0) // attr S
          + 5 + ((m_T != null)? m_T.Length*8: 0) // attr T
          + 21 + 12 // attr xsi
      	/* write FIELD-SENDER-COM-SPEC */ ;
      // The estimate covers only the start tag, budgeting 8 units per attribute character. For
      // example, with sTag "FIELD-SENDER-COM-SPEC" (21 chars) and m_S and m_T both null: 5 + 21 +
      // 5 + 0 + 5 + 0 + 21 + 12 = 69, so EnsureSize receives 69. The children are written later
      // through their own ToXml calls.
      sbXml.EnsureSize((uint)index);
      sbXml.WriteChar('<').WriteString(sTag);
      // When the caller passes sType equal to this class's name, no xsi:type attribute is written.
      // Any other value, null included, adds the attribute naming this class.
      if (sType != "FIELD-SENDER-COM-SPEC") 
      {
        sbXml.WriteString(" xsi:type=\"FIELD-SENDER-COM-SPEC\"");
      }
      // write optional element: attribute S
      if (m_S != null)
      {
        // The S value is escaped by WriteArArAttribEscaped and placed between double quotes. S is
        // always written before T when both are set.
        sbXml.WriteString(" S=\"").WriteArArAttribEscaped(m_S).WriteChar('\"');
      }
      // write optional element: attribute T
      if (m_T != null)
      {
        sbXml.WriteString(" T=\"").WriteArArAttribEscaped(m_T).WriteChar('\"');
      }
      // The start tag closes with '>' followed by CR LF, so the first child begins on a new line.
      sbXml.WriteChar('>').WriteChar('\r').WriteChar('\n');
      // a:FIELD-SENDER-COM-SPEC:COMPOSITE-NETWORK-REPRESENTATIONS between class and association
      if (m_COMPOSITE_NETWORK_REPRESENTATIONS != null)
      {
        // The children are written in exactly the order that __FromXml tries their tags. If the
        // two orders diverge, reading this output back would pass over a slot before its element
        // arrives and leave that element unread.
        m_COMPOSITE_NETWORK_REPRESENTATIONS.ToXml(sbXml, "COMPOSITE-NETWORK-REPRESENTATIONS");
      }
      // a:FIELD-SENDER-COM-SPEC:DATA-ELEMENT-REF between class and association
      if (m_DATA_ELEMENT_REF != null)
      {
        // Most children are passed a tag name and a type name. COMPOSITE-NETWORK-REPRESENTATIONS
        // above and INIT-VALUE below are passed only a tag name.
        m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "FIELD-SENDER-COM-SPECDATA-ELEMENT-REF");
      }
      // a:FIELD-SENDER-COM-SPEC:DATA-UPDATE-PERIOD between class and association
      if (m_DATA_UPDATE_PERIOD != null)
      {
        m_DATA_UPDATE_PERIOD.ToXml(sbXml, "DATA-UPDATE-PERIOD", "TIME-VALUE");
      }
      // a:FIELD-SENDER-COM-SPEC:HANDLE-OUT-OF-RANGE between class and association
      if (m_HANDLE_OUT_OF_RANGE != null)
      {
        m_HANDLE_OUT_OF_RANGE.ToXml(sbXml, "HANDLE-OUT-OF-RANGE", "HANDLE-OUT-OF-RANGE-ENUM");
      }
      // a:FIELD-SENDER-COM-SPEC:NETWORK-REPRESENTATION between class and association
      if (m_NETWORK_REPRESENTATION != null)
      {
        m_NETWORK_REPRESENTATION.ToXml(sbXml, "NETWORK-REPRESENTATION", "SW-DATA-DEF-PROPS");
      }
      // a:FIELD-SENDER-COM-SPEC:SENDER-INTENT between class and association
      if (m_SENDER_INTENT != null)
      {
        m_SENDER_INTENT.ToXml(sbXml, "SENDER-INTENT", "SENDER-INTENT-ENUM");
      }
      // a:FIELD-SENDER-COM-SPEC:TRANSMISSION-ACKNOWLEDGE between class and association
      if (m_TRANSMISSION_ACKNOWLEDGE != null)
      {
        m_TRANSMISSION_ACKNOWLEDGE.ToXml(sbXml, "TRANSMISSION-ACKNOWLEDGE", "TRANSMISSION-ACKNOWLEDGEMENT-REQUEST");
      }
      // a:FIELD-SENDER-COM-SPEC:TRANSMISSION-PROPS between class and association
      if (m_TRANSMISSION_PROPS != null)
      {
        m_TRANSMISSION_PROPS.ToXml(sbXml, "TRANSMISSION-PROPS", "TRANSMISSION-COM-SPEC-PROPS");
      }
      // a:FIELD-SENDER-COM-SPEC:USES-END-TO-END-PROTECTION between class and association
      if (m_USES_END_TO_END_PROTECTION != null)
      {
        m_USES_END_TO_END_PROTECTION.ToXml(sbXml, "USES-END-TO-END-PROTECTION", "BOOLEAN-VALUE-VARIATION-POINT");
      }
      // a:FIELD-SENDER-COM-SPEC:INIT-VALUE between class and association
      if (m_INIT_VALUE != null)
      {
        // INIT-VALUE is the last child written, matching its last place in the read order.
        m_INIT_VALUE.ToXml(sbXml, "INIT-VALUE");
      }
      // The element is closed with the same sTag that opened it, so the tag name the caller chose
      // appears on both ends.
      sbXml.EndTag(sTag);
      return; // __any_ToXml
    } // __any_ToXml

    /// <summary>Method emitting a Visual BASIC type of call
    /// @ppidl.ignoreForInlineCheck
    /// @ppidl.iterativeMethodSpecialization INDIVIDUAL
    /// </summary>
    public static FIELD_SENDER_COM_SPEC FromXml(string sXml)
    {
      // SW level 4
      Helpers.sw4();
      // The scanner is built over sXml with the expected root name, and the using block disposes
      // it whether __FromXml returns or throws.
      using (var sc = new XmlScanNodeTagName(sXml, "FIELD-SENDER-COM-SPEC", false))
      {
        bool bScanEndTag;
        // The out flag is discarded here. The result is whatever __FromXml filled in, and this
        // method reads nothing after that content.
        return __FromXml(sc, out bScanEndTag);
      }
    } // FromXml

    /// <summary>Internal method to parse XML
    /// @ppidl.ignoreForInlineCheck
    /// @ppidl.iterativeMethodSpecialization INDIVIDUAL
    /// </summary>
    #pragma warning disable 1591
    unsafe internal static FIELD_SENDER_COM_SPEC __FromXml(XmlScanNodeTagName s, out bool bScanEndTag)
    {
      // The new object starts with every child field null, and only the parts found in the input
      // are set.
      FIELD_SENDER_COM_SPEC value = new FIELD_SENDER_COM_SPEC();
      // SW local
      bool seenS = false;
      // seenS and seenT record which attributes were already read, so a repeat of either attribute
      // can be detected.
      bool seenT = false;
      // This loop reads the start tag's attributes one at a time and stops only at '>' or '/>'.
      for(;;)
      {
        // ScanToNextContent runs on each pass before the two-unit reads that follow.
        s.ScanToNextContent();
        // Two units must be available because each test below reads two 16-bit units at iCurrent.
        s.EnsureMoreChars(2);
        // sAccessedAttribute is set to the name being tested before each compare and is cleared at
        // the end of the loop.
        s.sAccessedAttribute = "S";
        // The uint read takes the 16-bit unit at iCurrent and the one after it together, so one
        // compare against the constant labelled 'S=' tests both characters.
        if (*(uint*)&s._cs8_v[s.iCurrent] == 3997779u) // 'S='
        {
          // This steps over the two units just matched before the attribute value is scanned.
          s.iCurrent += 2;
          // A second S throws DuplicateAttribute, with iTotalSkipped as the position, before the
          // first value can be overwritten.
          if (seenS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.iTotalSkipped);
          value.m_S = s.ScanAttributeValueStringArchar();
          seenS = true;
          continue;
        }
        s.sAccessedAttribute = "T";
        // The same two-unit test is made for the constant labelled 'T='.
        if (*(uint*)&s._cs8_v[s.iCurrent] == 3997780u) // 'T='
        {
          s.iCurrent += 2;
          // A second T throws in the same way as a duplicate S.
          if (seenT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.iTotalSkipped);
          value.m_T = s.ScanAttributeValueStringArchar();
          seenT = true;
          continue;
        }
        // The loop ends either at '>' or at '/' immediately followed by '>'. For the second case,
        // two single units are compared.
        if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('>') || *(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('/') && *(ushort*)&s._cs8_v[(s.iCurrent+ 1)] == (ushort)Constants.FromAsciiToUint16('>'))
        {
          break;
        }
        // Any attribute other than S or T is passed to SkipUnknownAttribute, and the loop carries
        // on without storing it.
        s.SkipUnknownAttribute();
      }
      // The attribute name is cleared here because attribute reading is finished for this start
      // tag.
      s.sAccessedAttribute = null;
      // bScanEndTag stays true after a plain '>', which means content and a closing tag follow.
      bScanEndTag = true;
      if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('>')) 
      {
        // The '>' is consumed here, leaving iCurrent at the start of the content.
        s.iCurrent += 1;
      } else
      {
        // In the '/' case, the flag takes whatever ScanIsMinimalStartTag returns, and that value
        // decides whether any children are parsed.
        bScanEndTag = s.ScanIsMinimalStartTag();
      }

      // When the flag is false, no child slot is tried and all ten child fields stay null.
      if (bScanEndTag)
      {
        // SW complex
        // SW tag
        s.ScanToNextContent();
        // SW setter
        s.stack[++s.depthStack] = "COMPOSITE-NETWORK-REPRESENTATIONS";
        // 2 + 33 units are required, one for '<' and 33 for the name, plus one more for the
        // terminator check at offset 34.
        s.EnsureMoreChars(2 + 33);
        // Each term subtracts the expected value from what was read, and the OR of all the terms
        // is zero only when every term is zero. The '<' check and the first-letter check exit
        // early on a mismatch. The longs at +1 to +29 cover name units 1 to 32, and the ushort at
        // +33 covers unit 33. ScanIsTagNameEnd(34) then rejects any longer name that merely begins
        // with this one.
        if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('<') &&
          *(ushort*)&s._cs8_v[(s.iCurrent+ 1)] == (ushort)Constants.FromAsciiToUint16('C') &&
          (0
          | (*(long*)&s._cs8_v[(s.iCurrent+ 1)] - 22518328854511683L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 5)] - 23644211581747279L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 9)] - 19422108403433541L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
          | (*(long*)&s._cs8_v[(s.iCurrent+13)] - 23081287398391892L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
          | (*(long*)&s._cs8_v[(s.iCurrent+17)] - 19422125583302731L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
          | (*(long*)&s._cs8_v[(s.iCurrent+21)] - 23362719425101904L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
          | (*(long*)&s._cs8_v[(s.iCurrent+25)] - 18296234268557381L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
          | (*(long*)&s._cs8_v[(s.iCurrent+29)] - 21955387490631764L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
          | (long)(*(ushort*)&s._cs8_v[(s.iCurrent+33)] - 83) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
          ) == 0
          && s.ScanIsTagNameEnd(34))
        {
          // 2 + 32 = 34, which is '<' plus the 33-unit name, so the child's parser starts just
          // after the name, where its attributes begin.
          s.iCurrent += 2 + 32;
          bool myScanEndTag;
          // The child parser consumes its own attributes and content. myScanEndTag comes back true
          // when a closing tag still has to be matched here.
          value.m_COMPOSITE_NETWORK_REPRESENTATIONS = FIELD_SENDER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS.__FromXml(s, out myScanEndTag);
          if (myScanEndTag)
          {
            // 36 units are required: 2 for '</', 33 for the name and 1 for '>'.
            s.EnsureMoreChars(36);
            // The name compare is the same as at the start tag, with every offset shifted by 2 to
            // follow the '</' pair.
            if ((0
              | (long)(*(uint*)&s._cs8_v[s.iCurrent] - 3080252u) // '</'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 2)] - 22518328854511683L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 6)] - 23644211581747279L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
              | (*(long*)&s._cs8_v[(s.iCurrent+10)] - 19422108403433541L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
              | (*(long*)&s._cs8_v[(s.iCurrent+14)] - 23081287398391892L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
              | (*(long*)&s._cs8_v[(s.iCurrent+18)] - 19422125583302731L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
              | (*(long*)&s._cs8_v[(s.iCurrent+22)] - 23362719425101904L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
              | (*(long*)&s._cs8_v[(s.iCurrent+26)] - 18296234268557381L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
              | (*(long*)&s._cs8_v[(s.iCurrent+30)] - 21955387490631764L) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
              | (long)(*(ushort*)&s._cs8_v[(s.iCurrent+34)] - 83) // 'COMPOSITE-NETWORK-REPRESENTATIONS'
              ) != 0) 
            {
              // If HandleScanEndTagError returns, parsing goes on and the position still advances
              // below.
              s.HandleScanEndTagError("COMPOSITE-NETWORK-REPRESENTATIONS");
            }
            // 2 + 33 = 35 moves iCurrent onto the unit where '>' should be.
            s.iCurrent += 2 + 33;
            if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('>')) 
            {
              s.iCurrent += 1;
            } else
            {
              // When '>' is missing, the handler is called instead, and iCurrent is not advanced
              // past that unit.
              s.HandleErrorWithAssumption();
            }
          }
        }
        // This pop matches the push at the start of the slot and runs whether or not the tag
        // matched, so depthStack returns to its value from before the slot.
        s.depthStack--;
        // <a>sequence COMPOSITE-NETWORK-REPRESENTATIONS after
        s.ScanToNextContent();
        // SW setter
        s.stack[++s.depthStack] = "DATA-ELEMENT-REF";
        // For DATA-ELEMENT-REF, a 16-unit name, 2 + 16 = 18 units are required.
        s.EnsureMoreChars(2 + 16);
        // The four longs at +1, +5, +9 and +13 cover name units 1 to 16 exactly, so no short tail
        // read is needed.
        if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('<') &&
          *(ushort*)&s._cs8_v[(s.iCurrent+ 1)] == (ushort)Constants.FromAsciiToUint16('D') &&
          (0
          | (*(long*)&s._cs8_v[(s.iCurrent+ 1)] - 18296234267705412L) // 'DATA-ELEMENT-REF'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 5)] - 19422099815071789L) // 'DATA-ELEMENT-REF'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 9)] - 23644233055666253L) // 'DATA-ELEMENT-REF'
          | (*(long*)&s._cs8_v[(s.iCurrent+13)] - 19703544727863341L) // 'DATA-ELEMENT-REF'
          ) == 0
          && s.ScanIsTagNameEnd(17))
        {
          // 2 + 15 = 17, which is '<' plus the 16-unit name.
          s.iCurrent += 2 + 15;
          bool myScanEndTag;
          value.m_DATA_ELEMENT_REF = FIELD_SENDER_COM_SPECDATA_ELEMENT_REF.__FromXml(s, out myScanEndTag);
          if (myScanEndTag)
          {
            // 19 units are required: '</', 16 name units and '>'.
            s.EnsureMoreChars(19);
            if ((0
              | (long)(*(uint*)&s._cs8_v[s.iCurrent] - 3080252u) // '</'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 2)] - 18296234267705412L) // 'DATA-ELEMENT-REF'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 6)] - 19422099815071789L) // 'DATA-ELEMENT-REF'
              | (*(long*)&s._cs8_v[(s.iCurrent+10)] - 23644233055666253L) // 'DATA-ELEMENT-REF'
              | (*(long*)&s._cs8_v[(s.iCurrent+14)] - 19703544727863341L) // 'DATA-ELEMENT-REF'
              ) != 0) 
            {
              s.HandleScanEndTagError("DATA-ELEMENT-REF");
            }
            s.iCurrent += 2 + 16;
            if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('>')) 
            {
              s.iCurrent += 1;
            } else
            {
              s.HandleErrorWithAssumption();
            }
          }
        }
        // This pop ends the DATA-ELEMENT-REF slot whether or not that element was present.
        s.depthStack--;
        // <a>sequence DATA-ELEMENT-REF after
        s.ScanToNextContent();
        // SW setter
        s.stack[++s.depthStack] = "DATA-UPDATE-PERIOD";
        // For DATA-UPDATE-PERIOD, an 18-unit name, 2 + 18 units are required, including the unit
        // after the name.
        s.EnsureMoreChars(2 + 18);
        // Four longs cover units 1 to 16, and the uint at +17 covers units 17 and 18.
        if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('<') &&
          *(ushort*)&s._cs8_v[(s.iCurrent+ 1)] == (ushort)Constants.FromAsciiToUint16('D') &&
          (0
          | (*(long*)&s._cs8_v[(s.iCurrent+ 1)] - 18296234267705412L) // 'DATA-UPDATE-PERIOD'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 5)] - 19140642019278893L) // 'DATA-UPDATE-PERIOD'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 9)] - 12666670310228033L) // 'DATA-UPDATE-PERIOD'
          | (*(long*)&s._cs8_v[(s.iCurrent+13)] - 20548025491718224L) // 'DATA-UPDATE-PERIOD'
          | (long)(*(uint*)&s._cs8_v[(s.iCurrent+17)] - 4456527u) // 'DATA-UPDATE-PERIOD'
          ) == 0
          && s.ScanIsTagNameEnd(19))
        {
          // 2 + 17 = 19, which is '<' plus 18 name units.
          s.iCurrent += 2 + 17;
          bool myScanEndTag;
          value.m_DATA_UPDATE_PERIOD = TIME_VALUE.__FromXml(s, out myScanEndTag);
          if (myScanEndTag)
          {
            // 21 units are required: 2 + 18 + 1.
            s.EnsureMoreChars(21);
            if ((0
              | (long)(*(uint*)&s._cs8_v[s.iCurrent] - 3080252u) // '</'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 2)] - 18296234267705412L) // 'DATA-UPDATE-PERIOD'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 6)] - 19140642019278893L) // 'DATA-UPDATE-PERIOD'
              | (*(long*)&s._cs8_v[(s.iCurrent+10)] - 12666670310228033L) // 'DATA-UPDATE-PERIOD'
              | (*(long*)&s._cs8_v[(s.iCurrent+14)] - 20548025491718224L) // 'DATA-UPDATE-PERIOD'
              | (long)(*(uint*)&s._cs8_v[(s.iCurrent+18)] - 4456527u) // 'DATA-UPDATE-PERIOD'
              ) != 0) 
            {
              s.HandleScanEndTagError("DATA-UPDATE-PERIOD");
            }
            s.iCurrent += 2 + 18;
            if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('>')) 
            {
              s.iCurrent += 1;
            } else
            {
              s.HandleErrorWithAssumption();
            }
          }
        }
        s.depthStack--;
        // <a>sequence DATA-UPDATE-PERIOD after
        s.ScanToNextContent();
        // SW setter
        s.stack[++s.depthStack] = "HANDLE-OUT-OF-RANGE";
        // For HANDLE-OUT-OF-RANGE, a 19-unit name, 2 + 19 units are required.
        s.EnsureMoreChars(2 + 19);
        // Four longs cover units 1 to 16, the uint covers units 17 and 18, and the ushort at +19
        // covers the last unit.
        if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('<') &&
          *(ushort*)&s._cs8_v[(s.iCurrent+ 1)] == (ushort)Constants.FromAsciiToUint16('H') &&
          (0
          | (*(long*)&s._cs8_v[(s.iCurrent+ 1)] - 19140633428033608L) // 'HANDLE-OUT-OF-RANGE'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 5)] - 22236716438192204L) // 'HANDLE-OUT-OF-RANGE'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 9)] - 22236716439175253L) // 'HANDLE-OUT-OF-RANGE'
          | (*(long*)&s._cs8_v[(s.iCurrent+13)] - 18296225676460102L) // 'HANDLE-OUT-OF-RANGE'
          | (long)(*(uint*)&s._cs8_v[(s.iCurrent+17)] - 4653134u) // 'HANDLE-OUT-OF-RANGE'
          | (long)(*(ushort*)&s._cs8_v[(s.iCurrent+19)] - 69) // 'HANDLE-OUT-OF-RANGE'
          ) == 0
          && s.ScanIsTagNameEnd(20))
        {
          // 2 + 18 = 20, which is '<' plus 19 name units.
          s.iCurrent += 2 + 18;
          bool myScanEndTag;
          value.m_HANDLE_OUT_OF_RANGE = HANDLE_OUT_OF_RANGE_ENUM.__FromXml(s, out myScanEndTag);
          if (myScanEndTag)
          {
            // 22 units are required: 2 + 19 + 1.
            s.EnsureMoreChars(22);
            if ((0
              | (long)(*(uint*)&s._cs8_v[s.iCurrent] - 3080252u) // '</'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 2)] - 19140633428033608L) // 'HANDLE-OUT-OF-RANGE'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 6)] - 22236716438192204L) // 'HANDLE-OUT-OF-RANGE'
              | (*(long*)&s._cs8_v[(s.iCurrent+10)] - 22236716439175253L) // 'HANDLE-OUT-OF-RANGE'
              | (*(long*)&s._cs8_v[(s.iCurrent+14)] - 18296225676460102L) // 'HANDLE-OUT-OF-RANGE'
              | (long)(*(uint*)&s._cs8_v[(s.iCurrent+18)] - 4653134u) // 'HANDLE-OUT-OF-RANGE'
              | (long)(*(ushort*)&s._cs8_v[(s.iCurrent+20)] - 69) // 'HANDLE-OUT-OF-RANGE'
              ) != 0) 
            {
              s.HandleScanEndTagError("HANDLE-OUT-OF-RANGE");
            }
            s.iCurrent += 2 + 19;
            if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('>')) 
            {
              s.iCurrent += 1;
            } else
            {
              s.HandleErrorWithAssumption();
            }
          }
        }
        s.depthStack--;
        // <a>sequence HANDLE-OUT-OF-RANGE after
        s.ScanToNextContent();
        // SW setter
        s.stack[++s.depthStack] = "NETWORK-REPRESENTATION";
        // For NETWORK-REPRESENTATION, a 22-unit name, 2 + 22 units are required.
        s.EnsureMoreChars(2 + 22);
        // Five longs cover units 1 to 20, and the uint at +21 covers units 21 and 22.
        if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('<') &&
          *(ushort*)&s._cs8_v[(s.iCurrent+ 1)] == (ushort)Constants.FromAsciiToUint16('N') &&
          (0
          | (*(long*)&s._cs8_v[(s.iCurrent+ 1)] - 24488683755601998L) // 'NETWORK-REPRESENTATION'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 5)] - 12666696079900751L) // 'NETWORK-REPRESENTATION'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 9)] - 23081291692179538L) // 'NETWORK-REPRESENTATION'
          | (*(long*)&s._cs8_v[(s.iCurrent+13)] - 21955344541614149L) // 'NETWORK-REPRESENTATION'
          | (*(long*)&s._cs8_v[(s.iCurrent+17)] - 20548034081390676L) // 'NETWORK-REPRESENTATION'
          | (long)(*(uint*)&s._cs8_v[(s.iCurrent+21)] - 5111887u) // 'NETWORK-REPRESENTATION'
          ) == 0
          && s.ScanIsTagNameEnd(23))
        {
          // 2 + 21 = 23, which is '<' plus 22 name units.
          s.iCurrent += 2 + 21;
          bool myScanEndTag;
          value.m_NETWORK_REPRESENTATION = SW_DATA_DEF_PROPS.__FromXml(s, out myScanEndTag);
          if (myScanEndTag)
          {
            // 25 units are required: 2 + 22 + 1.
            s.EnsureMoreChars(25);
            if ((0
              | (long)(*(uint*)&s._cs8_v[s.iCurrent] - 3080252u) // '</'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 2)] - 24488683755601998L) // 'NETWORK-REPRESENTATION'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 6)] - 12666696079900751L) // 'NETWORK-REPRESENTATION'
              | (*(long*)&s._cs8_v[(s.iCurrent+10)] - 23081291692179538L) // 'NETWORK-REPRESENTATION'
              | (*(long*)&s._cs8_v[(s.iCurrent+14)] - 21955344541614149L) // 'NETWORK-REPRESENTATION'
              | (*(long*)&s._cs8_v[(s.iCurrent+18)] - 20548034081390676L) // 'NETWORK-REPRESENTATION'
              | (long)(*(uint*)&s._cs8_v[(s.iCurrent+22)] - 5111887u) // 'NETWORK-REPRESENTATION'
              ) != 0) 
            {
              s.HandleScanEndTagError("NETWORK-REPRESENTATION");
            }
            s.iCurrent += 2 + 22;
            if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('>')) 
            {
              s.iCurrent += 1;
            } else
            {
              s.HandleErrorWithAssumption();
            }
          }
        }
        s.depthStack--;
        // <a>sequence NETWORK-REPRESENTATION after
        s.ScanToNextContent();
        // SW setter
        s.stack[++s.depthStack] = "SENDER-INTENT";
        // For SENDER-INTENT, a 13-unit name, 2 + 13 units are required.
        s.EnsureMoreChars(2 + 13);
        // Three longs cover units 1 to 12, and the ushort at +13 covers the last unit.
        if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('<') &&
          *(ushort*)&s._cs8_v[(s.iCurrent+ 1)] == (ushort)Constants.FromAsciiToUint16('S') &&
          (0
          | (*(long*)&s._cs8_v[(s.iCurrent+ 1)] - 19140633428295763L) // 'SENDER-INTENT'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 5)] - 20547866578780229L) // 'SENDER-INTENT'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 9)] - 21955344541679694L) // 'SENDER-INTENT'
          | (long)(*(ushort*)&s._cs8_v[(s.iCurrent+13)] - 84) // 'SENDER-INTENT'
          ) == 0
          && s.ScanIsTagNameEnd(14))
        {
          // 2 + 12 = 14, which is '<' plus 13 name units.
          s.iCurrent += 2 + 12;
          bool myScanEndTag;
          value.m_SENDER_INTENT = SENDER_INTENT_ENUM.__FromXml(s, out myScanEndTag);
          if (myScanEndTag)
          {
            // 16 units are required: 2 + 13 + 1.
            s.EnsureMoreChars(16);
            if ((0
              | (long)(*(uint*)&s._cs8_v[s.iCurrent] - 3080252u) // '</'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 2)] - 19140633428295763L) // 'SENDER-INTENT'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 6)] - 20547866578780229L) // 'SENDER-INTENT'
              | (*(long*)&s._cs8_v[(s.iCurrent+10)] - 21955344541679694L) // 'SENDER-INTENT'
              | (long)(*(ushort*)&s._cs8_v[(s.iCurrent+14)] - 84) // 'SENDER-INTENT'
              ) != 0) 
            {
              s.HandleScanEndTagError("SENDER-INTENT");
            }
            s.iCurrent += 2 + 13;
            if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('>')) 
            {
              s.iCurrent += 1;
            } else
            {
              s.HandleErrorWithAssumption();
            }
          }
        }
        s.depthStack--;
        // <a>sequence SENDER-INTENT after
        s.ScanToNextContent();
        // SW setter
        s.stack[++s.depthStack] = "TRANSMISSION-ACKNOWLEDGE";
        // For TRANSMISSION-ACKNOWLEDGE, a 24-unit name, 2 + 24 units are required.
        s.EnsureMoreChars(2 + 24);
        // Six longs cover all 24 units. The first three constants are the same as in the
        // TRANSMISSION-PROPS slot, because both names begin with the same 12 units, and the long
        // at +13 is where the two names part.
        if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('<') &&
          *(ushort*)&s._cs8_v[(s.iCurrent+ 1)] == (ushort)Constants.FromAsciiToUint16('T') &&
          (0
          | (*(long*)&s._cs8_v[(s.iCurrent+ 1)] - 21955327361679444L) // 'TRANSMISSION-ACKNOWLEDGE'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 5)] - 23362736604643411L) // 'TRANSMISSION-ACKNOWLEDGE'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 9)] - 21955387490631763L) // 'TRANSMISSION-ACKNOWLEDGE'
          | (*(long*)&s._cs8_v[(s.iCurrent+13)] - 21110911020367917L) // 'TRANSMISSION-ACKNOWLEDGE'
          | (*(long*)&s._cs8_v[(s.iCurrent+17)] - 21392471897342030L) // 'TRANSMISSION-ACKNOWLEDGE'
          | (*(long*)&s._cs8_v[(s.iCurrent+21)] - 19422078340169797L) // 'TRANSMISSION-ACKNOWLEDGE'
          ) == 0
          && s.ScanIsTagNameEnd(25))
        {
          // 2 + 23 = 25, which is '<' plus 24 name units.
          s.iCurrent += 2 + 23;
          bool myScanEndTag;
          value.m_TRANSMISSION_ACKNOWLEDGE = TRANSMISSION_ACKNOWLEDGEMENT_REQUEST.__FromXml(s, out myScanEndTag);
          if (myScanEndTag)
          {
            // 27 units are required: 2 + 24 + 1.
            s.EnsureMoreChars(27);
            if ((0
              | (long)(*(uint*)&s._cs8_v[s.iCurrent] - 3080252u) // '</'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 2)] - 21955327361679444L) // 'TRANSMISSION-ACKNOWLEDGE'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 6)] - 23362736604643411L) // 'TRANSMISSION-ACKNOWLEDGE'
              | (*(long*)&s._cs8_v[(s.iCurrent+10)] - 21955387490631763L) // 'TRANSMISSION-ACKNOWLEDGE'
              | (*(long*)&s._cs8_v[(s.iCurrent+14)] - 21110911020367917L) // 'TRANSMISSION-ACKNOWLEDGE'
              | (*(long*)&s._cs8_v[(s.iCurrent+18)] - 21392471897342030L) // 'TRANSMISSION-ACKNOWLEDGE'
              | (*(long*)&s._cs8_v[(s.iCurrent+22)] - 19422078340169797L) // 'TRANSMISSION-ACKNOWLEDGE'
              ) != 0) 
            {
              s.HandleScanEndTagError("TRANSMISSION-ACKNOWLEDGE");
            }
            s.iCurrent += 2 + 24;
            if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('>')) 
            {
              s.iCurrent += 1;
            } else
            {
              s.HandleErrorWithAssumption();
            }
          }
        }
        s.depthStack--;
        // <a>sequence TRANSMISSION-ACKNOWLEDGE after
        s.ScanToNextContent();
        // SW setter
        s.stack[++s.depthStack] = "TRANSMISSION-PROPS";
        // For TRANSMISSION-PROPS, an 18-unit name, 2 + 18 units are required.
        s.EnsureMoreChars(2 + 18);
        // Four longs cover units 1 to 16, and the uint at +17 covers units 17 and 18. This slot is
        // tried only after the TRANSMISSION-ACKNOWLEDGE slot.
        if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('<') &&
          *(ushort*)&s._cs8_v[(s.iCurrent+ 1)] == (ushort)Constants.FromAsciiToUint16('T') &&
          (0
          | (*(long*)&s._cs8_v[(s.iCurrent+ 1)] - 21955327361679444L) // 'TRANSMISSION-PROPS'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 5)] - 23362736604643411L) // 'TRANSMISSION-PROPS'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 9)] - 21955387490631763L) // 'TRANSMISSION-PROPS'
          | (*(long*)&s._cs8_v[(s.iCurrent+13)] - 22236875352703021L) // 'TRANSMISSION-PROPS'
          | (long)(*(uint*)&s._cs8_v[(s.iCurrent+17)] - 5439568u) // 'TRANSMISSION-PROPS'
          ) == 0
          && s.ScanIsTagNameEnd(19))
        {
          // 2 + 17 = 19, which is '<' plus 18 name units.
          s.iCurrent += 2 + 17;
          bool myScanEndTag;
          value.m_TRANSMISSION_PROPS = TRANSMISSION_COM_SPEC_PROPS.__FromXml(s, out myScanEndTag);
          if (myScanEndTag)
          {
            // 21 units are required: 2 + 18 + 1.
            s.EnsureMoreChars(21);
            if ((0
              | (long)(*(uint*)&s._cs8_v[s.iCurrent] - 3080252u) // '</'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 2)] - 21955327361679444L) // 'TRANSMISSION-PROPS'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 6)] - 23362736604643411L) // 'TRANSMISSION-PROPS'
              | (*(long*)&s._cs8_v[(s.iCurrent+10)] - 21955387490631763L) // 'TRANSMISSION-PROPS'
              | (*(long*)&s._cs8_v[(s.iCurrent+14)] - 22236875352703021L) // 'TRANSMISSION-PROPS'
              | (long)(*(uint*)&s._cs8_v[(s.iCurrent+18)] - 5439568u) // 'TRANSMISSION-PROPS'
              ) != 0) 
            {
              s.HandleScanEndTagError("TRANSMISSION-PROPS");
            }
            s.iCurrent += 2 + 18;
            if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('>')) 
            {
              s.iCurrent += 1;
            } else
            {
              s.HandleErrorWithAssumption();
            }
          }
        }
        s.depthStack--;
        // <a>sequence TRANSMISSION-PROPS after
        s.ScanToNextContent();
        // SW setter
        s.stack[++s.depthStack] = "USES-END-TO-END-PROTECTION";
        // For USES-END-TO-END-PROTECTION, a 26-unit name, 2 + 26 units are required.
        s.EnsureMoreChars(2 + 26);
        // Six longs cover units 1 to 24, and the uint at +25 covers units 25 and 26.
        if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('<') &&
          *(ushort*)&s._cs8_v[(s.iCurrent+ 1)] == (ushort)Constants.FromAsciiToUint16('U') &&
          (0
          | (*(long*)&s._cs8_v[(s.iCurrent+ 1)] - 23362719425167445L) // 'USES-END-TO-END-PROTECTION'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 5)] - 19140633428295725L) // 'USES-END-TO-END-PROTECTION'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 9)] - 12666713259900973L) // 'USES-END-TO-END-PROTECTION'
          | (*(long*)&s._cs8_v[(s.iCurrent+13)] - 12666666014867525L) // 'USES-END-TO-END-PROTECTION'
          | (*(long*)&s._cs8_v[(s.iCurrent+17)] - 23644237351485520L) // 'USES-END-TO-END-PROTECTION'
          | (*(long*)&s._cs8_v[(s.iCurrent+21)] - 20548034081521733L) // 'USES-END-TO-END-PROTECTION'
          | (long)(*(uint*)&s._cs8_v[(s.iCurrent+25)] - 5111887u) // 'USES-END-TO-END-PROTECTION'
          ) == 0
          && s.ScanIsTagNameEnd(27))
        {
          // 2 + 25 = 27, which is '<' plus 26 name units.
          s.iCurrent += 2 + 25;
          bool myScanEndTag;
          value.m_USES_END_TO_END_PROTECTION = BOOLEAN_VALUE_VARIATION_POINT.__FromXml(s, out myScanEndTag);
          if (myScanEndTag)
          {
            // 29 units are required: 2 + 26 + 1.
            s.EnsureMoreChars(29);
            if ((0
              | (long)(*(uint*)&s._cs8_v[s.iCurrent] - 3080252u) // '</'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 2)] - 23362719425167445L) // 'USES-END-TO-END-PROTECTION'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 6)] - 19140633428295725L) // 'USES-END-TO-END-PROTECTION'
              | (*(long*)&s._cs8_v[(s.iCurrent+10)] - 12666713259900973L) // 'USES-END-TO-END-PROTECTION'
              | (*(long*)&s._cs8_v[(s.iCurrent+14)] - 12666666014867525L) // 'USES-END-TO-END-PROTECTION'
              | (*(long*)&s._cs8_v[(s.iCurrent+18)] - 23644237351485520L) // 'USES-END-TO-END-PROTECTION'
              | (*(long*)&s._cs8_v[(s.iCurrent+22)] - 20548034081521733L) // 'USES-END-TO-END-PROTECTION'
              | (long)(*(uint*)&s._cs8_v[(s.iCurrent+26)] - 5111887u) // 'USES-END-TO-END-PROTECTION'
              ) != 0) 
            {
              s.HandleScanEndTagError("USES-END-TO-END-PROTECTION");
            }
            s.iCurrent += 2 + 26;
            if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('>')) 
            {
              s.iCurrent += 1;
            } else
            {
              s.HandleErrorWithAssumption();
            }
          }
        }
        s.depthStack--;
        // <a>sequence USES-END-TO-END-PROTECTION after
        s.ScanToNextContent();
        // SW setter
        s.stack[++s.depthStack] = "INIT-VALUE";
        // For INIT-VALUE, a 10-unit name, 2 + 10 units are required.
        s.EnsureMoreChars(2 + 10);
        // Two longs cover units 1 to 8, and the uint at +9 covers units 9 and 10.
        if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('<') &&
          *(ushort*)&s._cs8_v[(s.iCurrent+ 1)] == (ushort)Constants.FromAsciiToUint16('I') &&
          (0
          | (*(long*)&s._cs8_v[(s.iCurrent+ 1)] - 23644211581419593L) // 'INIT-VALUE'
          | (*(long*)&s._cs8_v[(s.iCurrent+ 5)] - 21392377408520237L) // 'INIT-VALUE'
          | (long)(*(uint*)&s._cs8_v[(s.iCurrent+ 9)] - 4522069u) // 'INIT-VALUE'
          ) == 0
          && s.ScanIsTagNameEnd(11))
        {
          // 2 + 9 = 11, which is '<' plus 10 name units.
          s.iCurrent += 2 + 9;
          bool myScanEndTag;
          value.m_INIT_VALUE = FIELD_SENDER_COM_SPECINIT_VALUE.__FromXml(s, out myScanEndTag);
          if (myScanEndTag)
          {
            // 13 units are required: 2 + 10 + 1.
            s.EnsureMoreChars(13);
            if ((0
              | (long)(*(uint*)&s._cs8_v[s.iCurrent] - 3080252u) // '</'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 2)] - 23644211581419593L) // 'INIT-VALUE'
              | (*(long*)&s._cs8_v[(s.iCurrent+ 6)] - 21392377408520237L) // 'INIT-VALUE'
              | (long)(*(uint*)&s._cs8_v[(s.iCurrent+10)] - 4522069u) // 'INIT-VALUE'
              ) != 0) 
            {
              s.HandleScanEndTagError("INIT-VALUE");
            }
            s.iCurrent += 2 + 10;
            if (*(ushort*)&s._cs8_v[s.iCurrent] == (ushort)Constants.FromAsciiToUint16('>')) 
            {
              s.iCurrent += 1;
            } else
            {
              s.HandleErrorWithAssumption();
            }
          }
        }
        // This is the last pop, after which depthStack is back at the depth it had on entry.
        s.depthStack--;
        // <a>sequence INIT-VALUE after
        s.ScanToNextContent();
      } else
      {
        // On the path with no content, this method only moves to the next content, and every child
        // field is left null.
        s.ScanToNextContent();
      }

      // Input after the last slot that matched no child tag is not consumed here and is left at
      // iCurrent.
      return (value);
    } // __FromXml

    /// <summary>Default constructor
    /// </summary>
    public FIELD_SENDER_COM_SPEC()
    :   base()
    {
    } // FIELD_SENDER_COM_SPEC

    #region Inner classes

    #endregion Inner classes

    #pragma warning restore 1591

    #endregion Methods

  } // end of class FIELD-SENDER-COM-SPEC
} // end of package ASLL
