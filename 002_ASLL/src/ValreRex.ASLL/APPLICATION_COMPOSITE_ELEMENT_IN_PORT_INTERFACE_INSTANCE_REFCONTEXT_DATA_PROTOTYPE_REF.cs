/*
 * Reads and writes two XML reference elements, CONTEXT-DATA-PROTOTYPE-REF and
 * TARGET-DATA-PROTOTYPE-REF, each holding a required DEST enum, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings, and a text value. Writing goes from ToXml to ToXmlElement,
 * which sizes the writer, then emits the start tag, attributes, escaped text and end tag. Reading
 * goes from FromXml(string), which opens a scanner for the expected tag, to the internal FromXml.
 * That method matches attribute names by comparing raw UTF-16 chars at the scanner index, rejects
 * duplicates, requires DEST and then reads the element text. The two classes run the same logic
 * and differ only in their tag and type names.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF;
namespace ValreRex.ASLL
{
  using ValreRex.Toolbox.DevTools;
  using ValreRex.Xml.Helper;

  public partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF : ARRefBase
  {
    // Not 1 of 0-1 but 0-4, need to know what type of REF
    protected APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Plain accessor over m_DEST; until set it holds the enum's zero value, and FromXml always
    /// assigns it because a missing DEST attribute throws.
    /// </summary>
    public APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
    {
      get => m_DEST;
      set => m_DEST = value;
    }

    /// <summary>
    /// Element text content; stays null when FromXml reads no text, and ToXmlElement then writes
    /// nothing between the tags.
    /// </summary>
    protected string m_Value;

    public string Value
    {
      get => m_Value;
      set => m_Value = value;
    }
  }

  partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
  {
    /// <summary>
    /// Writes the element and then a CRLF, so each element written this way ends its own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ToXmlElement(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Emits the start tag, then DEST, then each non-null optional attribute in fixed order S, T,
    /// BASE, BLUEPRINT-VALUE, INDEX, then '&gt;', the escaped text and the end tag; the tag is
    /// never self-closed.
    /// </summary>
    internal void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the output size from fixed literal lengths plus 8 per char of each non-null
      // optional string; for example, with only INDEX set to "12", the INDEX term adds 9 + 16 =
      // 25.
      int l = 5 + sTag.Length                                                  //<ABCD
                + 8 + 44
                + 5 + (m_S == null ? 0 : m_S.Length * 8)                       //  S="
                + 5 + (m_T == null ? 0 : m_T.Length * 8)                       //  T="
                + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)                 //  BASE="
                + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)//  BLUEPRINT-VALUE="
                + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)               //  INDEX="
                + 86 + 12;
      // One Expand call with the estimate is made before any of the appends below.
      sbXml.Expand((uint)l);

      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's expected type differs from this class's own
      // schema name, e.g. when the slot is declared as a base type.
      if (sType != "APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF")
        sbXml.Append(" xsi:type=\"APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF\"");


      // DEST=
      sbXml.Append(" DEST=\"");
      // Only indices below 4 are looked up in the enum string table; any other value leaves DEST
      // as an empty quoted string.
      if ((int)m_DEST < 4)
        sbXml.AppendRaw(EnumStrings.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM_Strings[(int)m_DEST]);
      sbXml.Append('"');

      // Inherited attributes

      // S=
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      // T=
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }

      // BASE=
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }

      // BLUEPRINT_VALUE=
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }

      // INDEX=
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }

      // The start tag is closed with '>' even when m_Value is null, so an empty value still yields
      // a separate end tag.
      sbXml.Append('>');
      // Text between element start and element end
      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Scans a standalone string whose root tag must be CONTEXT-DATA-PROTOTYPE-REF; the end-tag
    /// flag is discarded and the scanner is disposed on return or on a thrown scan error.
    /// </summary>
    public static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXml(string sXml)
    {
      using (XmlReader s = new XmlReader(sXml, "CONTEXT-DATA-PROTOTYPE-REF", false))
        return FromXml(s, out _);
    }
    // sTag already removed
    internal static unsafe APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXml(XmlReader s, out bool bScanEndTag)
    {
      // The result starts with default fields; each matched attribute overwrites one field, and
      // the matching flag below enforces at most one occurrence.
      APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF x = new APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF();

      bool bDEST_defined = false;
      bool bS_defined = false;
      bool bT_defined = false;
      bool bBASE_defined = false;
      bool bBLUEPRINT_VALUE_defined = false;
      bool bINDEX_defined = false;


      // Each pass tries the attribute names in a fixed order (DEST, S, T, BASE, BLUEPRINT-VALUE,
      // INDEX) and leaves the loop only on '>' or "/>".
      while (true)
      {
        s.SetStartOfValue();
        // Makes at least 16 chars available at the index, which covers the longest fixed read
        // below (BLUEPRINT-VALUE= is 16 chars).
        s.Expand(16);

        // m_sTagException is set to the name being tried before each test and cleared after the
        // loop.
        s.m_sTagException = "DEST";
        // The single-char test on index 1 is a cheap reject before the 64-bit read, which compares
        // four UTF-16 chars at once; the '=' at index 4 completes the five-char name.
        if (*((ushort*)s.s + s.i + 1) == 'E' && *((long*)((ushort*)s.s + s.i)) == 23644254530502724 && *((ushort*)s.s + s.i + 4) == '=')
        {
          // Skips the name and '=' so the enum reader starts at the opening quote.
          s.i += 5;

          // A repeated DEST throws DuplicateAttribute instead of overwriting the first value.
          if (bDEST_defined) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Position);
          x.m_DEST = (APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnum(EnumStrings.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM_Strings);
          bDEST_defined = true;
        }
        else
        {
          s.m_sTagException = "S";
          // Two-char names are matched char by char: 'S' then '='.
          if (*((ushort*)s.s + s.i + 0) == 'S' && *((ushort*)s.s + s.i + 1) == '=')
          {
            s.i += 2;

            if (bS_defined) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Position);
            // The index was advanced past "S=", so the attribute reader starts at the quote.
            x.m_S = s.ReadAttributeString();
            bS_defined = true;
          }
          else
          {
            s.m_sTagException = "T";
            // 'T' is tested only after 'S' fails; neither test can match a longer name that starts
            // with the same letter, because '=' must follow directly.
            if (*((ushort*)s.s + s.i + 0) == 'T' && *((ushort*)s.s + s.i + 1) == '=')
            {
              s.i += 2;

              if (bT_defined) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Position);
              x.m_T = s.ReadAttributeString();
              bT_defined = true;
            }
            else
            {
              s.m_sTagException = "BASE";
              // Same pattern as DEST: second-char reject, four chars compared in one 64-bit read,
              // then '=' at index 4.
              if (*((ushort*)s.s + s.i + 1) == 'A' && *((long*)((ushort*)s.s + s.i)) == 19422129879580738 && *((ushort*)s.s + s.i + 4) == '=')
              {
                s.i += 5;

                if (bBASE_defined) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Position);
                x.m_BASE = s.ReadAttributeString();
                bBASE_defined = true;
              }
              else
              {
                s.m_sTagException = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover all 16 chars of the name and '=', after a reject on 'L'
                // at index 1.
                if (
                       *((ushort*)s.s + s.i + 1) == 'L' // "BLUEPRINT-VALUE="
                    && *((long*)((ushort*)s.s + s.i + 0)) == 19422138470236226
                    && *((long*)((ushort*)s.s + s.i + 4)) == 21955361721417808
                    && *((long*)((ushort*)s.s + s.i + 8)) == 18296242856329300
                    && *((long*)((ushort*)s.s + s.i + 12)) == 17170269937664076)
                {
                  // Advances past all 16 matched chars.
                  s.i += 16;

                  if (bBLUEPRINT_VALUE_defined) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Position);
                  x.m_BLUEPRINT_VALUE = s.ReadAttributeString();
                  bBLUEPRINT_VALUE_defined = true;
                }
                else
                {
                  s.m_sTagException = "INDEX";
                  // Four chars are compared in one 64-bit read, and the remaining two chars ("X=")
                  // in one 32-bit read.
                  if (
                         *((ushort*)s.s + s.i + 1) == 'N' // "INDEX="
                      && *((long*)((ushort*)s.s + s.i + 0)) == 19422065455923273
                      && *((uint*)((ushort*)s.s + s.i + 4)) == 3997784)
                  {
                    // Skips the six chars of "INDEX=".
                    s.i += 6;

                    if (bINDEX_defined) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Position);
                    x.m_INDEX = s.ReadAttributeString();
                    bINDEX_defined = true;
                  }

                  // end tags
                  else if (*((ushort*)s.s + s.i + 0) == '>' || (*((ushort*)s.s + s.i + 0) == '/' && *((ushort*)s.s + s.i + 1) == '>'))
                    break;
                  else
                    s.UnknownAttribute();
                }
              }
            }
          }
        }
      }
      // Cleared once attribute matching is done, so it no longer names an attribute.
      s.m_sTagException = null;


      // Check if required defined and un-nullable defined
      if (!bDEST_defined) throw new XmlScanException(Error.RequiredAttributeMissing, "APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF", s.Position);

      // On '>' the index steps past it and the text is read; on "/>" the result of ScanEndTag
      // decides whether text is read.
      bScanEndTag = true;
      if (*((ushort*)s.s + s.i) == '>')
          s.i += 1; // finished tag for this element.
        else
          bScanEndTag = s.ScanEndTag();
      if (bScanEndTag)
      {
        // The value is the text from ReadText followed by the text from ReadTextTrim, joined into
        // one string.
        string sX = s.ReadText();
        x.m_Value = sX + s.ReadTextTrim();
        s.SetStartOfValue();
      }
      else
        s.SetStartOfValue();

      // The caller receives both the element and bScanEndTag, which tells it whether the scanner
      // went through the text path.
      return x;
    }
  }

    public partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF : ARRefBase
    {
        // Not 1 of 0-1 but 0-4, need to know what type of REF
        protected APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Same behaviour as the DEST property of the context class; FromXml always sets it or
        /// throws.
        /// </summary>
        public APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        /// <summary>
        /// Text content of the target reference; null when FromXml reads no text.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }
    }

    partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        /// <summary>
        /// Writes the target element followed by a CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Same write order as the context class: DEST, then the non-null S, T, BASE,
        /// BLUEPRINT-VALUE and INDEX, then the text and the end tag.
        /// </summary>
        internal void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same estimate scheme as the context class: fixed lengths plus 8 per char of each
            // non-null optional string.
            int l = 5 + sTag.Length                                                  //<ABCD
                      + 8 + 44
                      + 5 + (m_S == null ? 0 : m_S.Length * 8)                       //  S="
                      + 5 + (m_T == null ? 0 : m_T.Length * 8)                       //  T="
                      + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)                 //  BASE="
                      + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)//  BLUEPRINT-VALUE="
                      + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)               //  INDEX="
                      + 85 + 12;
            sbXml.Expand((uint)l);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the expected type is not the target reference's own
            // schema name.
            if (sType != "APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF")
                sbXml.Append(" xsi:type=\"APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF\"");


            // DEST=
            sbXml.Append(" DEST=\"");
            // DEST text is taken from the shared enum table only for indices 0 to 3.
            if ((int)m_DEST < 4)
                sbXml.AppendRaw(EnumStrings.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM_Strings[(int)m_DEST]);
            sbXml.Append('"');

            // Inherited attributes

            // S=
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            // T=
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            // BASE=
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            // BLUEPRINT_VALUE=
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            // INDEX=
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            // Text between element start and element end
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Scans a standalone string whose root tag must be TARGET-DATA-PROTOTYPE-REF, discarding
        /// the end-tag flag.
        /// </summary>
        public static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml(string sXml)
        {
            using (XmlReader s = new XmlReader(sXml, "TARGET-DATA-PROTOTYPE-REF", false))
                return FromXml(s, out _);
        }
        // sTag already removed
        internal static unsafe APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml(XmlReader s, out bool bScanEndTag)
        {
            // Parsing mirrors the context class char for char; only the result type and error name
            // differ.
            APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF x = new APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF();

            bool bDEST_defined = false;
            bool bS_defined = false;
            bool bT_defined = false;
            bool bBASE_defined = false;
            bool bBLUEPRINT_VALUE_defined = false;
            bool bINDEX_defined = false;


            // Loops over attributes until '>' or "/>", trying the same six names in the same
            // order.
            while (true)
            {
                s.SetStartOfValue();
                s.Expand(16);

                s.m_sTagException = "DEST";
                // Cheap second-char reject, then a four-char 64-bit compare and '=' at index 4.
                if (*((ushort*)s.s + s.i + 1) == 'E' && *((long*)((ushort*)s.s + s.i)) == 23644254530502724 && *((ushort*)s.s + s.i + 4) == '=')
                {
                    s.i += 5;

                    if (bDEST_defined) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Position);
                    x.m_DEST = (APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnum(EnumStrings.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM_Strings);
                    bDEST_defined = true;
                }
                else
                {
                    s.m_sTagException = "S";
                    if (*((ushort*)s.s + s.i + 0) == 'S' && *((ushort*)s.s + s.i + 1) == '=')
                    {
                        s.i += 2;

                        if (bS_defined) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Position);
                        x.m_S = s.ReadAttributeString();
                        bS_defined = true;
                    }
                    else
                    {
                        s.m_sTagException = "T";
                        if (*((ushort*)s.s + s.i + 0) == 'T' && *((ushort*)s.s + s.i + 1) == '=')
                        {
                            s.i += 2;

                            if (bT_defined) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Position);
                            x.m_T = s.ReadAttributeString();
                            bT_defined = true;
                        }
                        else
                        {
                            s.m_sTagException = "BASE";
                            if (*((ushort*)s.s + s.i + 1) == 'A' && *((long*)((ushort*)s.s + s.i)) == 19422129879580738 && *((ushort*)s.s + s.i + 4) == '=')
                            {
                                s.i += 5;

                                if (bBASE_defined) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Position);
                                x.m_BASE = s.ReadAttributeString();
                                bBASE_defined = true;
                            }
                            else
                            {
                                s.m_sTagException = "BLUEPRINT-VALUE";
                                // The 16-char BLUEPRINT-VALUE= name is checked with four 64-bit
                                // reads after a reject on index 1.
                                if (
                                       *((ushort*)s.s + s.i + 1) == 'L' // "BLUEPRINT-VALUE="
                                    && *((long*)((ushort*)s.s + s.i + 0)) == 19422138470236226
                                    && *((long*)((ushort*)s.s + s.i + 4)) == 21955361721417808
                                    && *((long*)((ushort*)s.s + s.i + 8)) == 18296242856329300
                                    && *((long*)((ushort*)s.s + s.i + 12)) == 17170269937664076)
                                {
                                    s.i += 16;

                                    if (bBLUEPRINT_VALUE_defined) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Position);
                                    x.m_BLUEPRINT_VALUE = s.ReadAttributeString();
                                    bBLUEPRINT_VALUE_defined = true;
                                }
                                else
                                {
                                    s.m_sTagException = "INDEX";
                                    // INDEX= is checked with one 64-bit read for four chars and
                                    // one 32-bit read for the last two.
                                    if (
                                           *((ushort*)s.s + s.i + 1) == 'N' // "INDEX="
                                        && *((long*)((ushort*)s.s + s.i + 0)) == 19422065455923273
                                        && *((uint*)((ushort*)s.s + s.i + 4)) == 3997784)
                                    {
                                        s.i += 6;

                                        if (bINDEX_defined) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Position);
                                        x.m_INDEX = s.ReadAttributeString();
                                        bINDEX_defined = true;
                                    }

                                    // end tags
                                    else if (*((ushort*)s.s + s.i + 0) == '>' || (*((ushort*)s.s + s.i + 0) == '/' && *((ushort*)s.s + s.i + 1) == '>'))
                                        break;
                                    else
                                        s.UnknownAttribute();
                                }
                            }
                        }
                    }
                }
            }
            s.m_sTagException = null;


            // Check if required defined and un-nullable defined
            if (!bDEST_defined) throw new XmlScanException(Error.RequiredAttributeMissing, "APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF", s.Position);

            bScanEndTag = true;
            // A plain '>' means content follows; otherwise the self-closed case is resolved by
            // ScanEndTag.
            if (*((ushort*)s.s + s.i) == '>')
                s.i += 1; // finished tag for this element.
            else
                bScanEndTag = s.ScanEndTag();
            if (bScanEndTag)
            {
                // Both text reads are joined to form m_Value.
                string sX = s.ReadText();
                x.m_Value = sX + s.ReadTextTrim();
                s.SetStartOfValue();
            }
            else
                s.SetStartOfValue();

            // Returns the parsed target reference, with bScanEndTag already set for the caller.
            return x;
        }
    }
}
