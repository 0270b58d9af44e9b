/*
 * Five classes read and write XML elements whose text is one enumeration value, and each class
 * looks that value up in its own table in ARSuperSimpleValues. Writing runs from ToXml to
 * ToXmlInner, which reserves buffer space and emits the start tag with optional xsi:type, S and T
 * attributes, then the table text for Value and the end tag. Reading runs from FromXml to ScanXml,
 * which walks the attributes, closes the start tag and maps the element text back through the same
 * table. Both directions use the enum's integer value as the table position, so table order and
 * enum numbering must stay aligned.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SimpleTypes_TD_EVENT_TERMINATION;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
using System;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
  public partial class TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM: ARObjectBase
  {
    /// <summary>
    /// A new instance keeps the enum's zero member here until the setter or ScanXml assigns
    /// another.
    /// </summary>
    protected TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM__SIMPLE m_Value;

    public TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM__SIMPLE Value
    {
      get
      {
        return m_Value;
      }

      set
      {
        this.m_Value = value;
      }
    }

    /// <summary>
    /// Calls VToolbox.INSTANCE.require() before any output, then ends the element with a CR LF pair
    /// that ToXmlInner itself never writes.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInner(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This is the size passed to ReserveLength: fixed amounts, the tag length, eight per
      // character of S and of T, and 42, the length of the type name written in xsi:type. For tag
      // "X", no S and T "ab" it is 5+1+5+0+5+16+42+12 = 86.
      int l = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 42 + 12;
      sbXml.ReserveLength((uint)l);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // xsi:type is added only when the caller's expected type differs from this name, so passing
      // this exact name gives a bare tag.
      if (sType != "TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE-ENUM")
      {
        sbXml.Write(" xsi:type=\"TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE-ENUM\"");
      }
      // S and T are each written only when non-null, and their values go through
      // WriteAttributeValue instead of the plain Write used for the fixed text.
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
      sbXml.Write('>');
      // The table is indexed by the enum's integer value, and values of 4 or more write nothing,
      // so the element is emitted with empty content.
      if ((int)m_Value < 4)
      {
        sbXml.Add(ARSuperSimpleValues.TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUMValues[(int)m_Value]);
      }
      sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// Builds a scanner over the whole string with this type name and returns the parsed object;
    /// the end-tag flag from ScanXml is dropped.
    /// </summary>
    public static TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (XmlScanner s = new XmlScanner(sXml, "TD-EVENT-SERVICE-INSTANCE-METHOD-TYPE-ENUM", false))
      {
        bool b;
        return ScanXml(s, out b);
      }
    }

    /// <summary>
    /// Loops over the attributes until the start tag closes, then reads the text. bScanEndTag is
    /// true after a plain '&gt;' and otherwise holds what EndTag returned.
    /// </summary>
    internal static unsafe TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM ScanXml(XmlScanner s, out bool bScanEndTag)
    {
      TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM that = new TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM();
      // These flags make a second S or a second T throw DuplicateAttribute instead of overwriting
      // the first value.
      bool bS = false;
      bool bT = false;
      while (true)
      {
        s.ScanPastWhitespace();
        s.ReserveLength(2);
        s.CurrentAttrName = "S";
        // Reads the two 16-bit units at ich as one 32-bit value and compares it with a fixed
        // constant. On a match both units are skipped and the quoted value after them becomes m_S.
        if (*((uint*)(s.puch + s.ich)) == 0x3D0053U)
        {
          s.ich += 2;
          if (bS)
          {
            // A repeated S aborts the whole parse with the scanner's current byte position, and no
            // object is returned.
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.CurrentBytePos);
          }
          that.m_S = s.ReadQuotedAttributeValue();
          bS = true;
          continue;
        }
        s.CurrentAttrName = "T";
        // T gets the same test with its own constant. Both tests run again on every pass, so S and
        // T may appear in either order.
        if (*((uint*)(s.puch + s.ich)) == 0x3D0054U)
        {
          s.ich += 2;
          if (bT)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.CurrentBytePos);
          }
          that.m_T = s.ReadQuotedAttributeValue();
          bT = true;
          continue;
        }
        // The loop exits at '>' or at '/' directly followed by '>'. Anything else, including a '/'
        // not followed by '>', goes to ScanPastUnexpectedAttribute and the loop repeats.
        if ((*((UInt16*)(s.puch + s.ich)) == '>') || (((*((UInt16*)(s.puch + s.ich)) == '/') && (*((UInt16*)(s.puch + s.ich + 1)) == '>'))))
        {
          break;
        }
        s.ScanPastUnexpectedAttribute();
      }
      s.CurrentAttrName = null;
      bScanEndTag = true;
      // A plain '>' is consumed here and the text is always scanned; in the other case EndTag's
      // result decides whether the text is scanned.
      if (*((UInt16*)(s.puch + s.ich)) == '>')
      {
        s.ich += 1;
      }
      else
      {
        bScanEndTag = s.EndTag();
      }
      if (bScanEndTag)
      {
        s.ScanPastWhitespace();
        // ScanText's result is cast straight to the enum, the reverse of the indexing in
        // ToXmlInner.
        that.m_Value = (TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM__SIMPLE)s.ScanText(ARSuperSimpleValues.TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUMValues);
        s.ScanPastWhitespace();
      }
      else
      {
        // When the text is not scanned, Value stays at the zero member it had after construction.
        s.ScanPastWhitespace();
      }
      return that;
    }
  }

  /// <summary>
  /// Built the same way as the class above, but its type name and lookup table are those for the
  /// SWC internal behavior enum.
  /// </summary>
  public class TD_EVENT_SWC_INTERNAL_BEHAVIOR_TYPE_ENUM: ARObjectBase
  {
    /// <summary>
    /// Defaults to the zero member until the setter or ScanXml assigns a value.
    /// </summary>
    protected TD_EVENT_SWC_INTERNAL_BEHAVIOR_TYPE_ENUM__SIMPLE m_Value;

    public TD_EVENT_SWC_INTERNAL_BEHAVIOR_TYPE_ENUM__SIMPLE Value
    {
      get
      {
        return m_Value;
      }

      set
      {
        this.m_Value = value;
      }
    }

    /// <summary>
    /// Calls require() first; the trailing CR LF comes only from this public path.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInner(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The constant 40 equals the length of this type name. For tag "Ev", S "a" and no T, the
      // estimate is 5+2+5+8+5+0+40+12 = 77.
      int l = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 40 + 12;
      sbXml.ReserveLength((uint)l);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // This type name is compared with sType, so a caller expecting exactly this type suppresses
      // xsi:type.
      if (sType != "TD-EVENT-SWC-INTERNAL-BEHAVIOR-TYPE-ENUM")
      {
        sbXml.Write(" xsi:type=\"TD-EVENT-SWC-INTERNAL-BEHAVIOR-TYPE-ENUM\"");
      }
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
      sbXml.Write('>');
      // The upper bound is 4 here too; values outside it write an empty element body.
      if ((int)m_Value < 4)
      {
        sbXml.Add(ARSuperSimpleValues.TD_EVENT_SWC_INTERNAL_BEHAVIOR_TYPE_ENUMValues[(int)m_Value]);
      }
      sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// The flag from ScanXml is not passed on, so a caller of FromXml only gets the object.
    /// </summary>
    public static TD_EVENT_SWC_INTERNAL_BEHAVIOR_TYPE_ENUM FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (XmlScanner s = new XmlScanner(sXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-TYPE-ENUM", false))
      {
        bool b;
        return ScanXml(s, out b);
      }
    }

    /// <summary>
    /// Same scan as above: a repeated attribute throws, an unknown one is skipped and the text is
    /// read back through this type's table.
    /// </summary>
    internal static unsafe TD_EVENT_SWC_INTERNAL_BEHAVIOR_TYPE_ENUM ScanXml(XmlScanner s, out bool bScanEndTag)
    {
      TD_EVENT_SWC_INTERNAL_BEHAVIOR_TYPE_ENUM that = new TD_EVENT_SWC_INTERNAL_BEHAVIOR_TYPE_ENUM();
      bool bS = false;
      bool bT = false;
      while (true)
      {
        s.ScanPastWhitespace();
        s.ReserveLength(2);
        s.CurrentAttrName = "S";
        // The position is advanced past the matched units before the duplicate check, so the byte
        // position in the exception points just after them.
        if (*((uint*)(s.puch + s.ich)) == 0x3D0053U)
        {
          s.ich += 2;
          if (bS)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.CurrentBytePos);
          }
          that.m_S = s.ReadQuotedAttributeValue();
          bS = true;
          continue;
        }
        s.CurrentAttrName = "T";
        if (*((uint*)(s.puch + s.ich)) == 0x3D0054U)
        {
          s.ich += 2;
          if (bT)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.CurrentBytePos);
          }
          that.m_T = s.ReadQuotedAttributeValue();
          bT = true;
          continue;
        }
        // '>' or '/' followed by '>' ends the attribute loop; everything else is passed to
        // ScanPastUnexpectedAttribute.
        if ((*((UInt16*)(s.puch + s.ich)) == '>') || (((*((UInt16*)(s.puch + s.ich)) == '/') && (*((UInt16*)(s.puch + s.ich + 1)) == '>'))))
        {
          break;
        }
        s.ScanPastUnexpectedAttribute();
      }
      s.CurrentAttrName = null;
      bScanEndTag = true;
      // The '>' case sets the flag to true and moves one unit forward; the other case takes
      // EndTag's answer.
      if (*((UInt16*)(s.puch + s.ich)) == '>')
      {
        s.ich += 1;
      }
      else
      {
        bScanEndTag = s.EndTag();
      }
      if (bScanEndTag)
      {
        s.ScanPastWhitespace();
        // The scanned table result is cast to this enum, so table positions must match the enum's
        // numbering.
        that.m_Value = (TD_EVENT_SWC_INTERNAL_BEHAVIOR_TYPE_ENUM__SIMPLE)s.ScanText(ARSuperSimpleValues.TD_EVENT_SWC_INTERNAL_BEHAVIOR_TYPE_ENUMValues);
        s.ScanPastWhitespace();
      }
      else
      {
        // With no text read, the object comes back with only S, T or neither set.
        s.ScanPastWhitespace();
      }
      return that;
    }
  }

  public partial class TD_EVENT_TRIGGER_TYPE_ENUM: ARObjectBase
  {
    /// <summary>
    /// Starts at the zero member; this enum's table is read with an upper bound of 2.
    /// </summary>
    protected TD_EVENT_TRIGGER_TYPE_ENUM__SIMPLE m_Value;

    public TD_EVENT_TRIGGER_TYPE_ENUM__SIMPLE Value
    {
      get
      {
        return m_Value;
      }

      set
      {
        this.m_Value = value;
      }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInner(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // 26 is the length of this type name. For tag "Trigger" with no S or T, the estimate is
      // 5+7+5+0+5+0+26+12 = 60.
      int l = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 26 + 12;
      sbXml.ReserveLength((uint)l);
      sbXml.Write('<');
      sbXml.Write(sTag);
      if (sType != "TD-EVENT-TRIGGER-TYPE-ENUM")
      {
        sbXml.Write(" xsi:type=\"TD-EVENT-TRIGGER-TYPE-ENUM\"");
      }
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
      sbXml.Write('>');
      // Only values 0 and 1 are looked up; any other value leaves the element empty.
      if ((int)m_Value < 2)
      {
        sbXml.Add(ARSuperSimpleValues.TD_EVENT_TRIGGER_TYPE_ENUMValues[(int)m_Value]);
      }
      sbXml.WriteEndTag(sTag);
    }

    public static TD_EVENT_TRIGGER_TYPE_ENUM FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The scanner is created with this type name and disposed by the using block once ScanXml
      // returns.
      using (XmlScanner s = new XmlScanner(sXml, "TD-EVENT-TRIGGER-TYPE-ENUM", false))
      {
        bool b;
        return ScanXml(s, out b);
      }
    }

    internal static unsafe TD_EVENT_TRIGGER_TYPE_ENUM ScanXml(XmlScanner s, out bool bScanEndTag)
    {
      TD_EVENT_TRIGGER_TYPE_ENUM that = new TD_EVENT_TRIGGER_TYPE_ENUM();
      bool bS = false;
      bool bT = false;
      while (true)
      {
        s.ScanPastWhitespace();
        s.ReserveLength(2);
        s.CurrentAttrName = "S";
        // The same two-unit compare selects S; a match skips both units and reads the quoted value
        // that follows.
        if (*((uint*)(s.puch + s.ich)) == 0x3D0053U)
        {
          s.ich += 2;
          if (bS)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.CurrentBytePos);
          }
          that.m_S = s.ReadQuotedAttributeValue();
          bS = true;
          continue;
        }
        s.CurrentAttrName = "T";
        if (*((uint*)(s.puch + s.ich)) == 0x3D0054U)
        {
          s.ich += 2;
          if (bT)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.CurrentBytePos);
          }
          that.m_T = s.ReadQuotedAttributeValue();
          bT = true;
          continue;
        }
        // A '/' without a following '>' is not a close and is handed to
        // ScanPastUnexpectedAttribute.
        if ((*((UInt16*)(s.puch + s.ich)) == '>') || (((*((UInt16*)(s.puch + s.ich)) == '/') && (*((UInt16*)(s.puch + s.ich + 1)) == '>'))))
        {
          break;
        }
        s.ScanPastUnexpectedAttribute();
      }
      s.CurrentAttrName = null;
      bScanEndTag = true;
      // CurrentAttrName was cleared just before this, so it names no attribute while the close is
      // handled.
      if (*((UInt16*)(s.puch + s.ich)) == '>')
      {
        s.ich += 1;
      }
      else
      {
        bScanEndTag = s.EndTag();
      }
      if (bScanEndTag)
      {
        s.ScanPastWhitespace();
        // Text is matched against the trigger table and the result is cast to the enum.
        that.m_Value = (TD_EVENT_TRIGGER_TYPE_ENUM__SIMPLE)s.ScanText(ARSuperSimpleValues.TD_EVENT_TRIGGER_TYPE_ENUMValues);
        s.ScanPastWhitespace();
      }
      else
      {
        s.ScanPastWhitespace();
      }
      return that;
    }
  }

  public partial class TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM: ARObjectBase
  {
    /// <summary>
    /// A new object holds the zero member; this enum's table has a bound of 2 in ToXmlInner.
    /// </summary>
    protected TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM__SIMPLE m_Value;

    public TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM__SIMPLE Value
    {
      get
      {
        return m_Value;
      }

      set
      {
        this.m_Value = value;
      }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInner(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // 42 is the length of this type name, the same length as the service instance method name
      // above.
      int l = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 42 + 12;
      sbXml.ReserveLength((uint)l);
      sbXml.Write('<');
      sbXml.Write(sTag);
      if (sType != "TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE-ENUM")
      {
        sbXml.Write(" xsi:type=\"TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE-ENUM\"");
      }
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
      sbXml.Write('>');
      // Values at or above 2 produce no text between the tags.
      if ((int)m_Value < 2)
      {
        sbXml.Add(ARSuperSimpleValues.TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUMValues[(int)m_Value]);
      }
      sbXml.WriteEndTag(sTag);
    }

    public static TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // FromXml ignores the end-tag flag, just like the other classes' FromXml methods.
      using (XmlScanner s = new XmlScanner(sXml, "TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE-ENUM", false))
      {
        bool b;
        return ScanXml(s, out b);
      }
    }

    internal static unsafe TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM ScanXml(XmlScanner s, out bool bScanEndTag)
    {
      TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM that = new TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM();
      bool bS = false;
      bool bT = false;
      while (true)
      {
        s.ScanPastWhitespace();
        s.ReserveLength(2);
        s.CurrentAttrName = "S";
        // S must be matched before T on each pass, but a later pass still accepts S after T.
        if (*((uint*)(s.puch + s.ich)) == 0x3D0053U)
        {
          s.ich += 2;
          if (bS)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.CurrentBytePos);
          }
          that.m_S = s.ReadQuotedAttributeValue();
          bS = true;
          continue;
        }
        s.CurrentAttrName = "T";
        if (*((uint*)(s.puch + s.ich)) == 0x3D0054U)
        {
          s.ich += 2;
          if (bT)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.CurrentBytePos);
          }
          that.m_T = s.ReadQuotedAttributeValue();
          bT = true;
          continue;
        }
        // The loop ends only on '>' or on '/' followed by '>'.
        if ((*((UInt16*)(s.puch + s.ich)) == '>') || (((*((UInt16*)(s.puch + s.ich)) == '/') && (*((UInt16*)(s.puch + s.ich + 1)) == '>'))))
        {
          break;
        }
        s.ScanPastUnexpectedAttribute();
      }
      s.CurrentAttrName = null;
      bScanEndTag = true;
      // Only a plain '>' is consumed here; the other close is handled inside EndTag.
      if (*((UInt16*)(s.puch + s.ich)) == '>')
      {
        s.ich += 1;
      }
      else
      {
        bScanEndTag = s.EndTag();
      }
      if (bScanEndTag)
      {
        s.ScanPastWhitespace();
        // Leading and trailing whitespace around the text is skipped before and after ScanText.
        that.m_Value = (TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM__SIMPLE)s.ScanText(ARSuperSimpleValues.TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUMValues);
        s.ScanPastWhitespace();
      }
      else
      {
        s.ScanPastWhitespace();
      }
      return that;
    }
  }

  /// <summary>
  /// Same reader and writer pattern, using the termination behavior table.
  /// </summary>
  public class TERMINATION_BEHAVIOR_ENUM: ARObjectBase
  {
    protected TERMINATION_BEHAVIOR_ENUM__SIMPLE m_Value;

    public TERMINATION_BEHAVIOR_ENUM__SIMPLE Value
    {
      get
      {
        return m_Value;
      }

      set
      {
        this.m_Value = value;
      }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInner(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // 25 is the length of this type name. Each non-null S or T adds eight per character to the
      // estimate.
      int l = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 25 + 12;
      sbXml.ReserveLength((uint)l);
      sbXml.Write('<');
      sbXml.Write(sTag);
      if (sType != "TERMINATION-BEHAVIOR-ENUM")
      {
        sbXml.Write(" xsi:type=\"TERMINATION-BEHAVIOR-ENUM\"");
      }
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
      sbXml.Write('>');
      // Only values 0 and 1 have table text; any other value writes an empty body.
      if ((int)m_Value < 2)
      {
        sbXml.Add(ARSuperSimpleValues.TERMINATION_BEHAVIOR_ENUMValues[(int)m_Value]);
      }
      sbXml.WriteEndTag(sTag);
    }

    public static TERMINATION_BEHAVIOR_ENUM FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // Parses a standalone string; a repeated S or T raises XmlScanException out of this call.
      using (XmlScanner s = new XmlScanner(sXml, "TERMINATION-BEHAVIOR-ENUM", false))
      {
        bool b;
        return ScanXml(s, out b);
      }
    }

    internal static unsafe TERMINATION_BEHAVIOR_ENUM ScanXml(XmlScanner s, out bool bScanEndTag)
    {
      TERMINATION_BEHAVIOR_ENUM that = new TERMINATION_BEHAVIOR_ENUM();
      bool bS = false;
      bool bT = false;
      while (true)
      {
        s.ScanPastWhitespace();
        s.ReserveLength(2);
        s.CurrentAttrName = "S";
        // The constant compare stands for the S attribute; after a match ich moves past both
        // units.
        if (*((uint*)(s.puch + s.ich)) == 0x3D0053U)
        {
          s.ich += 2;
          if (bS)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.CurrentBytePos);
          }
          that.m_S = s.ReadQuotedAttributeValue();
          bS = true;
          continue;
        }
        s.CurrentAttrName = "T";
        if (*((uint*)(s.puch + s.ich)) == 0x3D0054U)
        {
          s.ich += 2;
          if (bT)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.CurrentBytePos);
          }
          that.m_T = s.ReadQuotedAttributeValue();
          bT = true;
          continue;
        }
        // On this close the loop stops; any other input calls ScanPastUnexpectedAttribute and the
        // loop runs again.
        if ((*((UInt16*)(s.puch + s.ich)) == '>') || (((*((UInt16*)(s.puch + s.ich)) == '/') && (*((UInt16*)(s.puch + s.ich + 1)) == '>'))))
        {
          break;
        }
        s.ScanPastUnexpectedAttribute();
      }
      s.CurrentAttrName = null;
      bScanEndTag = true;
      // Returns with the flag set to true after '>', otherwise with the value EndTag gave.
      if (*((UInt16*)(s.puch + s.ich)) == '>')
      {
        s.ich += 1;
      }
      else
      {
        bScanEndTag = s.EndTag();
      }
      if (bScanEndTag)
      {
        s.ScanPastWhitespace();
        // The scanned result is cast to the termination behavior enum, mirroring the table index
        // used when writing.
        that.m_Value = (TERMINATION_BEHAVIOR_ENUM__SIMPLE)s.ScanText(ARSuperSimpleValues.TERMINATION_BEHAVIOR_ENUMValues);
        s.ScanPastWhitespace();
      }
      else
      {
        // Skipping whitespace here leaves the scanner past any trailing blanks even when no text
        // was read.
        s.ScanPastWhitespace();
      }
      return that;
    }
  }
}
