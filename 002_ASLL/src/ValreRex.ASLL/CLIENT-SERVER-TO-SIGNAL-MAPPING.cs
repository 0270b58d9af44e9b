/*
 * Holds the children of a CLIENT-SERVER-TO-SIGNAL-MAPPING XML element as twelve nullable fields
 * and converts them to and from XML text. Writing runs from ToXml into OToXml, which emits the
 * start tag with an optional xsi:type attribute and the S and T attributes, has each non-null
 * child write itself in a fixed order, and then closes the tag. Reading runs from FromXml into
 * FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPING, which scans the attributes and then tries each child
 * once, in that same order, by matching its tag name at the scanner position. Because both
 * directions depend on this shared order, it must stay identical in both methods, and a child
 * missing from the input stays null and is skipped on output.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPING;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CLIENT_SERVER_TO_SIGNAL_MAPPING : ARObjectBase
  {
    /// <summary>
    /// Each of these twelve fields stays null unless the parser matched its child element, and
    /// OToXml writes a child only when its field is non-null, so null means absent in both
    /// directions.
    /// </summary>
    protected COMMUNICATION_DIRECTION_TYPE m_COMMUNICATION_DIRECTION;
    protected CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS m_EVENT_GROUP_REFS;
    protected CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS m_EVENT_HANDLER_REFS;
    protected DOCUMENTATION_BLOCK m_INTRODUCTION;
    protected CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS m_SERVICE_INSTANCE_REFS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected CLIENT_SERVER_TO_SIGNAL_MAPPINGCALL_SIGNAL_REF m_CALL_SIGNAL_REF;
    protected OPERATION_IN_SYSTEM_INSTANCE_REF m_CLIENT_SERVER_OPERATION_IREF;
    protected POSITIVE_INTEGER m_LENGTH_CLIENT_ID;
    protected POSITIVE_INTEGER m_LENGTH_SEQUENCE_COUNTER;
    protected CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF m_RETURN_SIGNAL_REF;
    protected CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF m_SERIALIZER_REF;
    public COMMUNICATION_DIRECTION_TYPE COMMUNICATION_DIRECTION { get { return m_COMMUNICATION_DIRECTION; } set { m_COMMUNICATION_DIRECTION = value; } }
    public CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS EVENT_GROUP_REFS { get { return m_EVENT_GROUP_REFS; } set { m_EVENT_GROUP_REFS = value; } }
    public CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS EVENT_HANDLER_REFS { get { return m_EVENT_HANDLER_REFS; } set { m_EVENT_HANDLER_REFS = value; } }
    public DOCUMENTATION_BLOCK INTRODUCTION { get { return m_INTRODUCTION; } set { m_INTRODUCTION = value; } }
    public CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS SERVICE_INSTANCE_REFS { get { return m_SERVICE_INSTANCE_REFS; } set { m_SERVICE_INSTANCE_REFS = value; } }
    public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
    public CLIENT_SERVER_TO_SIGNAL_MAPPINGCALL_SIGNAL_REF CALL_SIGNAL_REF { get { return m_CALL_SIGNAL_REF; } set { m_CALL_SIGNAL_REF = value; } }
    public OPERATION_IN_SYSTEM_INSTANCE_REF CLIENT_SERVER_OPERATION_IREF { get { return m_CLIENT_SERVER_OPERATION_IREF; } set { m_CLIENT_SERVER_OPERATION_IREF = value; } }
    /// <summary>
    /// Determines the length (number of bits) of the client-id, in the message,
    /// 
    /// used by the communication technology to distinguish the client ECU.
    /// </summary>
    public POSITIVE_INTEGER LENGTH_CLIENT_ID { get { return m_LENGTH_CLIENT_ID; } set { m_LENGTH_CLIENT_ID = value; } }
    /// <summary>
    /// Length (number of bits) of the sequence counter.
    /// </summary>
    public POSITIVE_INTEGER LENGTH_SEQUENCE_COUNTER { get { return m_LENGTH_SEQUENCE_COUNTER; } set { m_LENGTH_SEQUENCE_COUNTER = value; } }
    public CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF RETURN_SIGNAL_REF { get { return m_RETURN_SIGNAL_REF; } set { m_RETURN_SIGNAL_REF = value; } }
    public CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF SERIALIZER_REF { get { return m_SERIALIZER_REF; } set { m_SERIALIZER_REF = value; } }
    /// <summary>
    /// Writes the whole element and then a CR LF pair, so consecutive elements written through this
    /// entry point each start on a new line. OToXml writes the same element without that trailing
    /// line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      Pal.oop.CurrentSchema();
      OToXml(sbXml, sTag, sType);
      sbXml.WriteSimple('\r', '\n');
    } // of public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)

    /// <summary>
    /// Writes the start tag and its attributes, then each non-null child in the order the parser
    /// expects, then the end tag. Every child is written by its own ToXml, and the tag name passed
    /// in becomes both the start tag and the end tag.
    /// </summary>
    internal void OToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the characters needed for the start tag and its attributes. With sTag
      // "CLIENT-SERVER-TO-SIGNAL-MAPPING" (31 characters) and both S and T null the total is
      // 5+31+5+5+31+12 = 89. A 4-character S value adds 4*8 = 32 and gives 121. Child content is
      // not counted here.
      int esll = ((5 + sTag.Length
      + 5) + (((this.m_S != null)? (this.m_S.Length * (8)): 0))
      + 5) + (((this.m_T != null)? (this.m_T.Length * (8)): 0))
      + 31 // for this element
      + 12;
      // Reserves the estimate before the writes that follow, so the start tag and its attributes
      // fit without the writer growing its buffer partway through them.
      sbXml.AssureCapacity((UInt32)esll);
      sbXml.WriteSimple('<');
      sbXml.WriteSimple(sTag);
      // The xsi:type attribute is written only when the caller's declared type differs from this
      // element's own type name. A caller that passes "CLIENT-SERVER-TO-SIGNAL-MAPPING" as sType
      // therefore gets a plain tag.
      if (sType != "CLIENT-SERVER-TO-SIGNAL-MAPPING")
      {
        sbXml.WriteSimple(" xsi:type=\"CLIENT-SERVER-TO-SIGNAL-MAPPING\"");
      }
      // A null S or T value produces no attribute at all, rather than an empty one.
      if (this.m_S != null)
      {
        sbXml.WriteSimple(" S=\"");
        sbXml.WriteToAttribute(this.m_S);
        sbXml.WriteSimple('\"');
      }
      if (this.m_T != null)
      {
        sbXml.WriteSimple(" T=\"");
        sbXml.WriteToAttribute(this.m_T);
        sbXml.WriteSimple('\"');
      }
      // Closes the start tag and breaks the line before any child is written, so each child begins
      // on its own line.
      sbXml.WriteSimple('>', '\r', '\n');
      // This order of child writes matches the order of the checks in
      // FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPING. Reordering only one of the two methods would make
      // the parser skip children written out of its sequence.
      if (this.m_COMMUNICATION_DIRECTION != null)
      {
        this.m_COMMUNICATION_DIRECTION.ToXml(sbXml, "COMMUNICATION-DIRECTION", "COMMUNICATION-DIRECTION-TYPE");
      }
      if (this.m_EVENT_GROUP_REFS != null)
      {
        this.m_EVENT_GROUP_REFS.ToXml(sbXml, "EVENT-GROUP-REFS");
      }
      if (this.m_EVENT_HANDLER_REFS != null)
      {
        this.m_EVENT_HANDLER_REFS.ToXml(sbXml, "EVENT-HANDLER-REFS");
      }
      if (this.m_INTRODUCTION != null)
      {
        this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (this.m_SERVICE_INSTANCE_REFS != null)
      {
        this.m_SERVICE_INSTANCE_REFS.ToXml(sbXml, "SERVICE-INSTANCE-REFS");
      }
      if (this.m_VARIATION_POINT != null)
      {
        this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (this.m_CALL_SIGNAL_REF != null)
      {
        this.m_CALL_SIGNAL_REF.ToXml(sbXml, "CALL-SIGNAL-REF", "CLIENT-SERVER-TO-SIGNAL-MAPPINGCALL-SIGNAL-REF");
      }
      if (this.m_CLIENT_SERVER_OPERATION_IREF != null)
      {
        this.m_CLIENT_SERVER_OPERATION_IREF.ToXml(sbXml, "CLIENT-SERVER-OPERATION-IREF", "OPERATION-IN-SYSTEM-INSTANCE-REF");
      }
      if (this.m_LENGTH_CLIENT_ID != null)
      {
        this.m_LENGTH_CLIENT_ID.ToXml(sbXml, "LENGTH-CLIENT-ID", "POSITIVE-INTEGER");
      }
      if (this.m_LENGTH_SEQUENCE_COUNTER != null)
      {
        this.m_LENGTH_SEQUENCE_COUNTER.ToXml(sbXml, "LENGTH-SEQUENCE-COUNTER", "POSITIVE-INTEGER");
      }
      if (this.m_RETURN_SIGNAL_REF != null)
      {
        this.m_RETURN_SIGNAL_REF.ToXml(sbXml, "RETURN-SIGNAL-REF", "CLIENT-SERVER-TO-SIGNAL-MAPPINGRETURN-SIGNAL-REF");
      }
      if (this.m_SERIALIZER_REF != null)
      {
        this.m_SERIALIZER_REF.ToXml(sbXml, "SERIALIZER-REF", "CLIENT-SERVER-TO-SIGNAL-MAPPINGSERIALIZER-REF");
      }
      // The end tag reuses sTag, so a caller that renamed the element gets a matching close.
      sbXml.WriteEndTag(sTag);
    } // of internal override void OToXml(XmlStreamWriter sbXml, string sTag, string sType)

    /// <summary>
    /// Parses a complete element from a string. The scanner is created for the expected element
    /// name, and the flag telling whether an end tag follows is discarded here.
    /// </summary>
    public static CLIENT_SERVER_TO_SIGNAL_MAPPING FromXml(string sXml)
    {
      Pal.oop.CurrentSchema();
      // The using block disposes the scanner even when parsing throws, including on a duplicated S
      // or T attribute.
      using (XmlScanner s = new XmlScanner(sXml, "CLIENT-SERVER-TO-SIGNAL-MAPPING", false))
      {
        bool bGotIt;
        return FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPING(s, out bGotIt);
      }
    } // of public static CLIENT_SERVER_TO_SIGNAL_MAPPING FromXml(string sXml)

    /// <summary>
    /// Scans from just after the element name: first the attributes, then the optional children in
    /// fixed order. It returns a new object whose unmatched fields stay null. bScanEndTag tells the
    /// caller whether content followed, so that the caller knows to check for a closing tag. The
    /// child branches below read their own children with the same contract.
    /// </summary>
    internal unsafe static CLIENT_SERVER_TO_SIGNAL_MAPPING FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPING(XmlScanner s, out bool bScanEndTag)
    {
      // Starts with every child field null, so a child the scan does not match simply stays unset.
      CLIENT_SERVER_TO_SIGNAL_MAPPING rt = new CLIENT_SERVER_TO_SIGNAL_MAPPING();
      // These flags catch a repeated S or T attribute.
      bool bGot_S = false;
      bool bGot_T = false;
      char* p;
      while (true)
      {
        // Each pass skips blanks and needs at least two characters, because the attribute test
        // reads two UTF-16 characters with a single 32-bit load.
        s.SkipBlank();
        s.NeedChars(2);
        p = (char*)s.szInput + s.u;
        // sWhat names the attribute being tried at this point of the scan, and it is cleared once
        // the attribute loop ends.
        s.sWhat = "S";
        // Matches the attribute name followed directly by '=', as the trailing comment shows.
        // Whitespace between the name and '=' is therefore not matched and falls through to
        // AttributeNameError.
        if (*(UInt32*)p == 0x3D0053u) // "S="
        {
          s.u += 2;
          // A second S attribute throws with the current line number instead of silently
          // overwriting the first value.
          if (bGot_S) throw new XmlScanException(Xml.Helper.Error.E_CHILD_ELEMENT_EXISTS_MORE_THAN_ONCE, "S", s.iLine);
          rt.m_S = s.GetStringAttribute();
          bGot_S = true;
        }
        else
        {
          // The same duplicate rule applies to T, checked only when the S test failed.
          s.sWhat = "T";
          if (*(UInt32*)p == 0x3D0054u) // "T="
          {
            s.u += 2;
            if (bGot_T) throw new XmlScanException(Xml.Helper.Error.E_CHILD_ELEMENT_EXISTS_MORE_THAN_ONCE, "T", s.iLine);
            rt.m_T = s.GetStringAttribute();
            bGot_T = true;
          }
          else
            if ((p[0] == '>')
            || ((p[0] == '/') && (p[1] == '>')))
              break;
            else
              s.AttributeNameError();
        }
      } // of while
      // The loop exits only at '>' or "/>", so the character at the cursor is one of those two.
      s.sWhat = null;
      bScanEndTag = true;
      // A plain '>' means content follows, so the cursor steps past it and bScanEndTag stays true.
      // The "/>" case is left to FindTagEnd, whose result decides whether any children are
      // scanned.
      if (((char*)s.szInput)[s.u] == '>')
        s.u++;
      else
        bScanEndTag = s.FindTagEnd();
      // Only an element with content is searched for children. Otherwise just the blanks are
      // skipped and every field stays null.
      if (bScanEndTag)
      {
        s.SkipBlank();
        // Each child check raises iLevel and records the expected child name in saElement for that
        // level, then lowers iLevel afterwards. The level is therefore restored whether or not the
        // child matched.
        s.iLevel++;
        s.saElement[s.iLevel] = "COMMUNICATION-DIRECTION";
        // The name is 23 characters, so 25 covers '<', the name and the character that
        // IsNameEnd(24) examines.
        s.NeedChars(25);
        p = (char*)s.szInput + s.u;
        // The single-character test at p[10] fails fast before the wider reads. Each 64-bit read
        // compares four UTF-16 characters at once, as the trailing comments show, and
        // IsNameEnd(24) rejects a longer name that only starts with this one.
        if (p[0] == '<' && p[10] == 'T'
        && *(UInt64*)(p + 1) == 0x4D004D004F0043UL // "COMM"
        && *(UInt64*)(p + 5) == 0x430049004E0055UL // "UNIC"
        && *(UInt64*)(p + 9) == 0x4F004900540041UL // "ATIO"
        && *(UInt64*)(p + 13) == 0x490044002D004EUL // "N-DI"
        && *(UInt64*)(p + 17) == 0x54004300450052UL // "RECT"
        && *(UInt32*)(p + 21) == 0x4F0049u // "IO"
        && p[23] == 'N'
        && s.IsNameEnd(24))
        {
          // Moves past '<' and the 23-character name, so the child parser starts at that child's
          // attributes.
          s.u += 24;
          bool b_COMMUNICATION_DIRECTION;
          // The child parser reports through its out flag whether a closing tag must follow, just
          // as this method does for its caller.
          rt.m_COMMUNICATION_DIRECTION = COMMUNICATION_DIRECTION_TYPE.FromXml_COMMUNICATION_DIRECTION_TYPE(s, out b_COMMUNICATION_DIRECTION);
          if (b_COMMUNICATION_DIRECTION)
          {
            // The end tag needs 26 characters: "</", the 23-character name and one more. After a
            // match the cursor moves 25 past "</" and the name.
            s.NeedChars(26);
            p = (char*)s.szInput + s.u;
            if (*(UInt32*)p != 0x2F003Cu // "</"
            || *(UInt64*)(p + 2) != 0x4D004D004F0043UL // "COMM"
            || *(UInt64*)(p + 6) != 0x430049004E0055UL // "UNIC"
            || *(UInt64*)(p + 10) != 0x4F004900540041UL // "ATIO"
            || *(UInt64*)(p + 14) != 0x490044002D004EUL // "N-DI"
            || *(UInt64*)(p + 18) != 0x54004300450052UL // "RECT"
            || *(UInt32*)(p + 22) != 0x4F0049u // "IO"
            || p[24] != 'N')
              s.MissingEndTagError("COMMUNICATION-DIRECTION");
            s.u += 25;
            // A '>' directly after the name is consumed here. Anything else in the closing tag is
            // left to SkipTagEnd.
            if (((char*)s.szInput)[s.u] == '>')
              s.u++;
            else
              s.SkipTagEnd();
          }
        }
        // If the next tag is not COMMUNICATION-DIRECTION, nothing is consumed, the field stays
        // null and the scan goes on to the next possible child.
        s.iLevel--;

        s.SkipBlank();
        s.iLevel++;
        s.saElement[s.iLevel] = "EVENT-GROUP-REFS";
        // EVENT-GROUP-REFS has 16 characters, so the check needs 18 and IsNameEnd looks at
        // position 17. The end tag needs 19, and the cursor then moves 18.
        s.NeedChars(18);
        p = (char*)s.szInput + s.u;
        if (p[0] == '<' && p[10] == 'U'
        && *(UInt64*)(p + 1) == 0x4E004500560045UL // "EVEN"
        && *(UInt64*)(p + 5) == 0x520047002D0054UL // "T-GR"
        && *(UInt64*)(p + 9) == 0x2D00500055004FUL // "OUP-"
        && *(UInt64*)(p + 13) == 0x53004600450052UL // "REFS"
        && s.IsNameEnd(17))
        {
          s.u += 17;
          bool b_EVENT_GROUP_REFS;
          // A list child is parsed by its own reader, and its flag decides whether its closing tag
          // is checked here.
          rt.m_EVENT_GROUP_REFS = CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS.FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS(s, out b_EVENT_GROUP_REFS);
          if (b_EVENT_GROUP_REFS)
          {
            s.NeedChars(19);
            p = (char*)s.szInput + s.u;
            // A mismatched closing tag is reported through MissingEndTagError with the name of
            // this child.
            if (*(UInt32*)p != 0x2F003Cu // "</"
            || *(UInt64*)(p + 2) != 0x4E004500560045UL // "EVEN"
            || *(UInt64*)(p + 6) != 0x520047002D0054UL // "T-GR"
            || *(UInt64*)(p + 10) != 0x2D00500055004FUL // "OUP-"
            || *(UInt64*)(p + 14) != 0x53004600450052UL) // "REFS"
              s.MissingEndTagError("EVENT-GROUP-REFS");
            s.u += 18;
            if (((char*)s.szInput)[s.u] == '>')
              s.u++;
            else
              s.SkipTagEnd();
          }
        }
        s.iLevel--;

        s.SkipBlank();
        s.iLevel++;
        s.saElement[s.iLevel] = "EVENT-HANDLER-REFS";
        // EVENT-HANDLER-REFS has 18 characters, which gives 20 for the open check and 21 for the
        // close check.
        s.NeedChars(20);
        p = (char*)s.szInput + s.u;
        if (p[0] == '<' && p[10] == 'D'
        && *(UInt64*)(p + 1) == 0x4E004500560045UL // "EVEN"
        && *(UInt64*)(p + 5) == 0x410048002D0054UL // "T-HA"
        && *(UInt64*)(p + 9) == 0x45004C0044004EUL // "NDLE"
        && *(UInt64*)(p + 13) == 0x450052002D0052UL // "R-RE"
        && *(UInt32*)(p + 17) == 0x530046u // "FS"
        && s.IsNameEnd(19))
        {
          s.u += 19;
          bool b_EVENT_HANDLER_REFS;
          rt.m_EVENT_HANDLER_REFS = CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS.FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS(s, out b_EVENT_HANDLER_REFS);
          if (b_EVENT_HANDLER_REFS)
          {
            s.NeedChars(21);
            p = (char*)s.szInput + s.u;
            if (*(UInt32*)p != 0x2F003Cu // "</"
            || *(UInt64*)(p + 2) != 0x4E004500560045UL // "EVEN"
            || *(UInt64*)(p + 6) != 0x410048002D0054UL // "T-HA"
            || *(UInt64*)(p + 10) != 0x45004C0044004EUL // "NDLE"
            || *(UInt64*)(p + 14) != 0x450052002D0052UL // "R-RE"
            || *(UInt32*)(p + 18) != 0x530046u) // "FS"
              s.MissingEndTagError("EVENT-HANDLER-REFS");
            s.u += 20;
            if (((char*)s.szInput)[s.u] == '>')
              s.u++;
            else
              s.SkipTagEnd();
          }
        }
        s.iLevel--;

        s.SkipBlank();
        s.iLevel++;
        s.saElement[s.iLevel] = "INTRODUCTION";
        // INTRODUCTION has 12 characters, which gives 14 for the open check and IsNameEnd at
        // position 13.
        s.NeedChars(14);
        p = (char*)s.szInput + s.u;
        if (p[0] == '<' && p[10] == 'I'
        && *(UInt64*)(p + 1) == 0x520054004E0049UL // "INTR"
        && *(UInt64*)(p + 5) == 0x4300550044004FUL // "ODUC"
        && *(UInt64*)(p + 9) == 0x4E004F00490054UL // "TION"
        && s.IsNameEnd(13))
        {
          s.u += 13;
          bool b_INTRODUCTION;
          // This child is read as a DOCUMENTATION_BLOCK, the same type OToXml passes as its
          // declared type.
          rt.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_DOCUMENTATION_BLOCK(s, out b_INTRODUCTION);
          if (b_INTRODUCTION)
          {
            s.NeedChars(15);
            p = (char*)s.szInput + s.u;
            if (*(UInt32*)p != 0x2F003Cu // "</"
            || *(UInt64*)(p + 2) != 0x520054004E0049UL // "INTR"
            || *(UInt64*)(p + 6) != 0x4300550044004FUL // "ODUC"
            || *(UInt64*)(p + 10) != 0x4E004F00490054UL) // "TION"
              s.MissingEndTagError("INTRODUCTION");
            s.u += 14;
            if (((char*)s.szInput)[s.u] == '>')
              s.u++;
            else
              s.SkipTagEnd();
          }
        }
        s.iLevel--;

        s.SkipBlank();
        s.iLevel++;
        s.saElement[s.iLevel] = "SERVICE-INSTANCE-REFS";
        // SERVICE-INSTANCE-REFS has 21 characters, so 23 characters are needed and the check ends
        // at p[21] before IsNameEnd(22).
        s.NeedChars(23);
        p = (char*)s.szInput + s.u;
        if (p[0] == '<' && p[10] == 'N'
        && *(UInt64*)(p + 1) == 0x56005200450053UL // "SERV"
        && *(UInt64*)(p + 5) == 0x2D004500430049UL // "ICE-"
        && *(UInt64*)(p + 9) == 0x540053004E0049UL // "INST"
        && *(UInt64*)(p + 13) == 0x450043004E0041UL // "ANCE"
        && *(UInt64*)(p + 17) == 0x4600450052002DUL // "-REF"
        && p[21] == 'S'
        && s.IsNameEnd(22))
        {
          s.u += 22;
          bool b_SERVICE_INSTANCE_REFS;
          rt.m_SERVICE_INSTANCE_REFS = CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS.FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS(s, out b_SERVICE_INSTANCE_REFS);
          if (b_SERVICE_INSTANCE_REFS)
          {
            s.NeedChars(24);
            p = (char*)s.szInput + s.u;
            if (*(UInt32*)p != 0x2F003Cu // "</"
            || *(UInt64*)(p + 2) != 0x56005200450053UL // "SERV"
            || *(UInt64*)(p + 6) != 0x2D004500430049UL // "ICE-"
            || *(UInt64*)(p + 10) != 0x540053004E0049UL // "INST"
            || *(UInt64*)(p + 14) != 0x450043004E0041UL // "ANCE"
            || *(UInt64*)(p + 18) != 0x4600450052002DUL // "-REF"
            || p[22] != 'S')
              s.MissingEndTagError("SERVICE-INSTANCE-REFS");
            s.u += 23;
            if (((char*)s.szInput)[s.u] == '>')
              s.u++;
            else
              s.SkipTagEnd();
          }
        }
        s.iLevel--;

        s.SkipBlank();
        s.iLevel++;
        s.saElement[s.iLevel] = "VARIATION-POINT";
        // VARIATION-POINT has 15 characters, which gives 17 for the open check and 18 for the
        // close check.
        s.NeedChars(17);
        p = (char*)s.szInput + s.u;
        if (p[0] == '<' && p[10] == '-'
        && *(UInt64*)(p + 1) == 0x49005200410056UL // "VARI"
        && *(UInt64*)(p + 5) == 0x4F004900540041UL // "ATIO"
        && *(UInt64*)(p + 9) == 0x4F0050002D004EUL // "N-PO"
        && *(UInt32*)(p + 13) == 0x4E0049u // "IN"
        && p[15] == 'T'
        && s.IsNameEnd(16))
        {
          s.u += 16;
          bool b_VARIATION_POINT;
          rt.m_VARIATION_POINT = VARIATION_POINT.FromXml_VARIATION_POINT(s, out b_VARIATION_POINT);
          if (b_VARIATION_POINT)
          {
            s.NeedChars(18);
            p = (char*)s.szInput + s.u;
            if (*(UInt32*)p != 0x2F003Cu // "</"
            || *(UInt64*)(p + 2) != 0x49005200410056UL // "VARI"
            || *(UInt64*)(p + 6) != 0x4F004900540041UL // "ATIO"
            || *(UInt64*)(p + 10) != 0x4F0050002D004EUL // "N-PO"
            || *(UInt32*)(p + 14) != 0x4E0049u // "IN"
            || p[16] != 'T')
              s.MissingEndTagError("VARIATION-POINT");
            s.u += 17;
            if (((char*)s.szInput)[s.u] == '>')
              s.u++;
            else
              s.SkipTagEnd();
          }
        }
        s.iLevel--;

        s.SkipBlank();
        s.iLevel++;
        s.saElement[s.iLevel] = "CALL-SIGNAL-REF";
        // CALL-SIGNAL-REF also has 15 characters and uses the same counts as VARIATION-POINT: 17
        // to open and 18 to close.
        s.NeedChars(17);
        p = (char*)s.szInput + s.u;
        if (p[0] == '<' && p[10] == 'A'
        && *(UInt64*)(p + 1) == 0x4C004C00410043UL // "CALL"
        && *(UInt64*)(p + 5) == 0x4700490053002DUL // "-SIG"
        && *(UInt64*)(p + 9) == 0x2D004C0041004EUL // "NAL-"
        && *(UInt32*)(p + 13) == 0x450052u // "RE"
        && p[15] == 'F'
        && s.IsNameEnd(16))
        {
          s.u += 16;
          bool b_CALL_SIGNAL_REF;
          rt.m_CALL_SIGNAL_REF = CLIENT_SERVER_TO_SIGNAL_MAPPINGCALL_SIGNAL_REF.FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGCALL_SIGNAL_REF(s, out b_CALL_SIGNAL_REF);
          if (b_CALL_SIGNAL_REF)
          {
            s.NeedChars(18);
            p = (char*)s.szInput + s.u;
            if (*(UInt32*)p != 0x2F003Cu // "</"
            || *(UInt64*)(p + 2) != 0x4C004C00410043UL // "CALL"
            || *(UInt64*)(p + 6) != 0x4700490053002DUL // "-SIG"
            || *(UInt64*)(p + 10) != 0x2D004C0041004EUL // "NAL-"
            || *(UInt32*)(p + 14) != 0x450052u // "RE"
            || p[16] != 'F')
              s.MissingEndTagError("CALL-SIGNAL-REF");
            s.u += 17;
            if (((char*)s.szInput)[s.u] == '>')
              s.u++;
            else
              s.SkipTagEnd();
          }
        }
        s.iLevel--;

        s.SkipBlank();
        s.iLevel++;
        s.saElement[s.iLevel] = "CLIENT-SERVER-OPERATION-IREF";
        // CLIENT-SERVER-OPERATION-IREF has 28 characters, which is seven full four-character reads
        // with no single-character tail, so the open check needs 30.
        s.NeedChars(30);
        p = (char*)s.szInput + s.u;
        if (p[0] == '<' && p[10] == 'R'
        && *(UInt64*)(p + 1) == 0x450049004C0043UL // "CLIE"
        && *(UInt64*)(p + 5) == 0x53002D0054004EUL // "NT-S"
        && *(UInt64*)(p + 9) == 0x45005600520045UL // "ERVE"
        && *(UInt64*)(p + 13) == 0x50004F002D0052UL // "R-OP"
        && *(UInt64*)(p + 17) == 0x54004100520045UL // "ERAT"
        && *(UInt64*)(p + 21) == 0x2D004E004F0049UL // "ION-"
        && *(UInt64*)(p + 25) == 0x46004500520049UL // "IREF"
        && s.IsNameEnd(29))
        {
          s.u += 29;
          bool b_CLIENT_SERVER_OPERATION_IREF;
          // The operation reference is parsed as OPERATION_IN_SYSTEM_INSTANCE_REF, the declared
          // type that OToXml writes for this child.
          rt.m_CLIENT_SERVER_OPERATION_IREF = OPERATION_IN_SYSTEM_INSTANCE_REF.FromXml_OPERATION_IN_SYSTEM_INSTANCE_REF(s, out b_CLIENT_SERVER_OPERATION_IREF);
          if (b_CLIENT_SERVER_OPERATION_IREF)
          {
            s.NeedChars(31);
            p = (char*)s.szInput + s.u;
            if (*(UInt32*)p != 0x2F003Cu // "</"
            || *(UInt64*)(p + 2) != 0x450049004C0043UL // "CLIE"
            || *(UInt64*)(p + 6) != 0x53002D0054004EUL // "NT-S"
            || *(UInt64*)(p + 10) != 0x45005600520045UL // "ERVE"
            || *(UInt64*)(p + 14) != 0x50004F002D0052UL // "R-OP"
            || *(UInt64*)(p + 18) != 0x54004100520045UL // "ERAT"
            || *(UInt64*)(p + 22) != 0x2D004E004F0049UL // "ION-"
            || *(UInt64*)(p + 26) != 0x46004500520049UL) // "IREF"
              s.MissingEndTagError("CLIENT-SERVER-OPERATION-IREF");
            s.u += 30;
            if (((char*)s.szInput)[s.u] == '>')
              s.u++;
            else
              s.SkipTagEnd();
          }
        }
        s.iLevel--;

        s.SkipBlank();
        s.iLevel++;
        s.saElement[s.iLevel] = "LENGTH-CLIENT-ID";
        // LENGTH-CLIENT-ID has 16 characters, which gives the same 18 and 19 counts as
        // EVENT-GROUP-REFS.
        s.NeedChars(18);
        p = (char*)s.szInput + s.u;
        if (p[0] == '<' && p[10] == 'I'
        && *(UInt64*)(p + 1) == 0x47004E0045004CUL // "LENG"
        && *(UInt64*)(p + 5) == 0x43002D00480054UL // "TH-C"
        && *(UInt64*)(p + 9) == 0x4E00450049004CUL // "LIEN"
        && *(UInt64*)(p + 13) == 0x440049002D0054UL // "T-ID"
        && s.IsNameEnd(17))
        {
          s.u += 17;
          bool b_LENGTH_CLIENT_ID;
          // Both length children are read with the same POSITIVE_INTEGER parser. Only their tag
          // names and their position in the sequence tell them apart.
          rt.m_LENGTH_CLIENT_ID = POSITIVE_INTEGER.FromXml_POSITIVE_INTEGER(s, out b_LENGTH_CLIENT_ID);
          if (b_LENGTH_CLIENT_ID)
          {
            s.NeedChars(19);
            p = (char*)s.szInput + s.u;
            if (*(UInt32*)p != 0x2F003Cu // "</"
            || *(UInt64*)(p + 2) != 0x47004E0045004CUL // "LENG"
            || *(UInt64*)(p + 6) != 0x43002D00480054UL // "TH-C"
            || *(UInt64*)(p + 10) != 0x4E00450049004CUL // "LIEN"
            || *(UInt64*)(p + 14) != 0x440049002D0054UL) // "T-ID"
              s.MissingEndTagError("LENGTH-CLIENT-ID");
            s.u += 18;
            if (((char*)s.szInput)[s.u] == '>')
              s.u++;
            else
              s.SkipTagEnd();
          }
        }
        s.iLevel--;

        s.SkipBlank();
        s.iLevel++;
        s.saElement[s.iLevel] = "LENGTH-SEQUENCE-COUNTER";
        // LENGTH-SEQUENCE-COUNTER has 23 characters, which gives the same 25 and 26 counts as
        // COMMUNICATION-DIRECTION.
        s.NeedChars(25);
        p = (char*)s.szInput + s.u;
        if (p[0] == '<' && p[10] == 'Q'
        && *(UInt64*)(p + 1) == 0x47004E0045004CUL // "LENG"
        && *(UInt64*)(p + 5) == 0x53002D00480054UL // "TH-S"
        && *(UInt64*)(p + 9) == 0x45005500510045UL // "EQUE"
        && *(UInt64*)(p + 13) == 0x2D00450043004EUL // "NCE-"
        && *(UInt64*)(p + 17) == 0x4E0055004F0043UL // "COUN"
        && *(UInt32*)(p + 21) == 0x450054u // "TE"
        && p[23] == 'R'
        && s.IsNameEnd(24))
        {
          s.u += 24;
          bool b_LENGTH_SEQUENCE_COUNTER;
          // This child must come after LENGTH-CLIENT-ID. If it came before, the fixed sequence
          // would already be past its check and it would not be read.
          rt.m_LENGTH_SEQUENCE_COUNTER = POSITIVE_INTEGER.FromXml_POSITIVE_INTEGER(s, out b_LENGTH_SEQUENCE_COUNTER);
          if (b_LENGTH_SEQUENCE_COUNTER)
          {
            s.NeedChars(26);
            p = (char*)s.szInput + s.u;
            if (*(UInt32*)p != 0x2F003Cu // "</"
            || *(UInt64*)(p + 2) != 0x47004E0045004CUL // "LENG"
            || *(UInt64*)(p + 6) != 0x53002D00480054UL // "TH-S"
            || *(UInt64*)(p + 10) != 0x45005500510045UL // "EQUE"
            || *(UInt64*)(p + 14) != 0x2D00450043004EUL // "NCE-"
            || *(UInt64*)(p + 18) != 0x4E0055004F0043UL // "COUN"
            || *(UInt32*)(p + 22) != 0x450054u // "TE"
            || p[24] != 'R')
              s.MissingEndTagError("LENGTH-SEQUENCE-COUNTER");
            s.u += 25;
            if (((char*)s.szInput)[s.u] == '>')
              s.u++;
            else
              s.SkipTagEnd();
          }
        }
        s.iLevel--;

        s.SkipBlank();
        s.iLevel++;
        s.saElement[s.iLevel] = "RETURN-SIGNAL-REF";
        // RETURN-SIGNAL-REF has 17 characters, so 19 characters are needed to open and 20 to
        // close.
        s.NeedChars(19);
        p = (char*)s.szInput + s.u;
        if (p[0] == '<' && p[10] == 'G'
        && *(UInt64*)(p + 1) == 0x55005400450052UL // "RETU"
        && *(UInt64*)(p + 5) == 0x53002D004E0052UL // "RN-S"
        && *(UInt64*)(p + 9) == 0x41004E00470049UL // "IGNA"
        && *(UInt64*)(p + 13) == 0x450052002D004CUL // "L-RE"
        && p[17] == 'F'
        && s.IsNameEnd(18))
        {
          s.u += 18;
          bool b_RETURN_SIGNAL_REF;
          rt.m_RETURN_SIGNAL_REF = CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF.FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF(s, out b_RETURN_SIGNAL_REF);
          if (b_RETURN_SIGNAL_REF)
          {
            s.NeedChars(20);
            p = (char*)s.szInput + s.u;
            if (*(UInt32*)p != 0x2F003Cu // "</"
            || *(UInt64*)(p + 2) != 0x55005400450052UL // "RETU"
            || *(UInt64*)(p + 6) != 0x53002D004E0052UL // "RN-S"
            || *(UInt64*)(p + 10) != 0x41004E00470049UL // "IGNA"
            || *(UInt64*)(p + 14) != 0x450052002D004CUL // "L-RE"
            || p[18] != 'F')
              s.MissingEndTagError("RETURN-SIGNAL-REF");
            s.u += 19;
            if (((char*)s.szInput)[s.u] == '>')
              s.u++;
            else
              s.SkipTagEnd();
          }
        }
        s.iLevel--;

        s.SkipBlank();
        s.iLevel++;
        s.saElement[s.iLevel] = "SERIALIZER-REF";
        // SERIALIZER-REF has 14 characters, so 16 characters are needed to open and 17 to close.
        // It is the last child tried.
        s.NeedChars(16);
        p = (char*)s.szInput + s.u;
        if (p[0] == '<' && p[10] == 'R'
        && *(UInt64*)(p + 1) == 0x49005200450053UL // "SERI"
        && *(UInt64*)(p + 5) == 0x5A0049004C0041UL // "ALIZ"
        && *(UInt64*)(p + 9) == 0x52002D00520045UL // "ER-R"
        && *(UInt32*)(p + 13) == 0x460045u // "EF"
        && s.IsNameEnd(15))
        {
          s.u += 15;
          bool b_SERIALIZER_REF;
          rt.m_SERIALIZER_REF = CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF.FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF(s, out b_SERIALIZER_REF);
          if (b_SERIALIZER_REF)
          {
            s.NeedChars(17);
            p = (char*)s.szInput + s.u;
            if (*(UInt32*)p != 0x2F003Cu // "</"
            || *(UInt64*)(p + 2) != 0x49005200450053UL // "SERI"
            || *(UInt64*)(p + 6) != 0x5A0049004C0041UL // "ALIZ"
            || *(UInt64*)(p + 10) != 0x52002D00520045UL // "ER-R"
            || *(UInt32*)(p + 14) != 0x460045u) // "EF"
              s.MissingEndTagError("SERIALIZER-REF");
            s.u += 16;
            if (((char*)s.szInput)[s.u] == '>')
              s.u++;
            else
              s.SkipTagEnd();
          }
        }
        // After the last check, any tag still at the cursor, whether out of order or unknown, is
        // left unconsumed for the caller.
        s.iLevel--;

        // Skipping blanks here leaves the cursor at the next markup, where the caller expects this
        // element's end tag.
        s.SkipBlank();
      }
      else
        s.SkipBlank();

      // Returns the object with only the matched children set. bScanEndTag has already been set by
      // the attribute-end handling above.
      return rt;
    } // of internal unsafe static CLIENT_SERVER_TO_SIGNAL_MAPPING FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPING(XmlScanner s, out bool bScanEndTag)

  } // of public class CLIENT_SERVER_TO_SIGNAL_MAPPING : ARObjectBase
} // of namespace ValreRex.ASLL
