/*
 * Holds one reference element and converts it to and from XML. The element has a required DEST
 * enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text
 * value; the string attribute fields come from ARRefBase. ToXml and ToXmlBase reserve an estimated
 * size and then write the start tag, the attributes, the text and the end tag to an
 * XmlStreamWriter. FromXml(string) wraps the text in a scanner and passes it to the scanner
 * overload. That overload reads attributes in any order, rejects repeats, requires DEST and then
 * reads the element content.
 */
using MemScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNELRX_PDU_TRIGGERING_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public class DLT_LOG_CHANNELRX_PDU_TRIGGERING_REF : ARRefBase
  {
    #region Attributes
    /// <summary>
    /// Kept as an enum, but written and read as text through the
    /// Constants.DLT_ARXMLVALUE_LOG_CHANNELRX table, indexed by the enum's integer value.
    /// </summary>
    protected PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;

    public PDU_TRIGGERING__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    #endregion Attributes

    /// <summary>
    /// Text between the start and end tags; when null, no text is written.
    /// </summary>
    protected string m_Value;
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }


    #region Serialization

    /// <summary>
    /// Adds a CR LF pair after the element; ToXmlBase writes the same element without the line
    /// break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ToXmlBase(sbXml, sTag, sType);
      sbXml.WriteByte('\r', '\n');
    }

    internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType)
    {
      #region Estimate length of XML string

      // Size hint for PreEstimate: a fixed overhead for each attribute, plus eight per character
      // of each non-null string. For example, an m_S of 3 characters adds 5 + 24 = 29.
      int XML_length = 5 + sTag.Length + 8 + 14 
        + 5 + (m_S == null ? 0 : m_S.Length * 8)
        + 5 + (m_T == null ? 0 : m_T.Length * 8)
        + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
        + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
        + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
        + 36
        +  3 * 4;

      sbXml.PreEstimate((uint)XML_length);

      #endregion Estimate length of XML string


      sbXml.WriteByte('<');
      sbXml.Write(sTag);

      // xsi:type is written only when the type the caller expects differs from this element's own
      // type name.
      if (sType != "DLT-LOG-CHANNELRX-PDU-TRIGGERING-REF")
      {
        sbXml.Write(" xsi:type=\"DLT-LOG-CHANNELRX-PDU-TRIGGERING-REF\"");
      }

      #region Attributes

      sbXml.Write(" DEST=\"");
      // Only an enum value below 1 is looked up in the table; a value of 1 or more leaves the DEST
      // quotes empty.
      if ((int)m_DEST < 1)
        sbXml.Write(Constants.DLT_ARXMLVALUE_LOG_CHANNELRX[(int)m_DEST]);
      sbXml.WriteByte('\"');

      // Each optional attribute is written only when its field is non-null, always in the order S,
      // T, BASE, BLUEPRINT-VALUE, INDEX, with its value passed through WriteAttrib.
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteAttrib(m_S);
        sbXml.WriteByte('\"');
      }

      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteAttrib(m_T);
        sbXml.WriteByte('\"');
      }

      if (m_BASE != null)
      {
        sbXml.Write(" BASE=\"");
        sbXml.WriteAttrib(m_BASE);
        sbXml.WriteByte('\"');
      }

      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.WriteAttrib(m_BLUEPRINT_VALUE);
        sbXml.WriteByte('\"');
      }

      if (m_INDEX != null)
      {
        sbXml.Write(" INDEX=\"");
        sbXml.WriteAttrib(m_INDEX);
        sbXml.WriteByte('\"');
      }

      #endregion Attributes


      sbXml.WriteByte('>');
      {
        if (m_Value != null) sbXml.WriteAttrib(m_Value);
      }

      sbXml.WriteEndElement(sTag);
    }

    #endregion Serialization



    /// <summary>
    /// Parses a standalone XML string and disposes the scanner afterwards; the flag saying whether
    /// content and an end tag were read is discarded.
    /// </summary>
    public static DLT_LOG_CHANNELRX_PDU_TRIGGERING_REF FromXml(string sXml)
    {
      using (MemScanner s = new MemScanner(sXml, "RX-PDU-TRIGGERING-REF", false))
      {
        bool bScanEndTag; // dummy
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Preconditions:
    ///   s.ptr points to first character behind the beginning tag
    /// Post-conditions:
    ///   s.ptr points to first character behind the end tag (if there is one)
    ///           otherwise first character behind the beginning tag
    ///   s.line contains scan line
    /// </summary>
    internal unsafe static DLT_LOG_CHANNELRX_PDU_TRIGGERING_REF FromXml(MemScanner s, out bool bScanEndTag)
    {
      DLT_LOG_CHANNELRX_PDU_TRIGGERING_REF _res = new DLT_LOG_CHANNELRX_PDU_TRIGGERING_REF();
      // There is one flag per attribute, set once it is read, so a second occurrence of the same
      // attribute throws DuplicateAttribute.
      bool bV_DEST = false;
      bool bV_S = false;
      bool bV_T = false;
      bool bV_BASE = false;
      bool bV_BLUEPRINT_VALUE = false;
      bool bV_INDEX = false;

      // Each pass either consumes one attribute at s.ptr or leaves the loop at '>' or '/>'; any
      // attribute not listed is passed over by SkipAttribute.
      do
      {
        s.AlignLines();
        // The longest probe below reads 16 characters starting at s.ptr, the count passed here.
        s.MkLine(16);
        s.szTagCache = "DEST";
        // Each probe first checks a single character, then reads four UTF-16 characters as one
        // long (or two as one int) and subtracts a constant. The differences are ORed together, so
        // the result is zero only when every part matches the name and '='. unchecked lets those
        // subtractions wrap instead of throwing.
        unchecked
        {
          if (s.pLine[s.ptr + 1] == 'E'
              && ((*((long*)&s.pLine[s.ptr]) - 0x0054005300450044L
                    | s.pLine[s.ptr + 4] - '=') == 0))
          {
            // Moves past the four-letter name and '=' so that TakeEnumAttribute starts at the
            // value.
            s.ptr += 5;
            if (bV_DEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.line);
            _res.m_DEST = (PDU_TRIGGERING__SUBTYPES_ENUM)(s.TakeEnumAttribute(Constants.DLT_ARXMLVALUE_LOG_CHANNELRX));
            bV_DEST = true;
          }
          else
          {
            s.szTagCache = "S";
            // 'S' + ('=' * 65536) puts 'S' in the low 16 bits and '=' in the high 16 bits,
            // matching the characters S= as two adjacent chars are laid out on a little-endian
            // machine.
            if (*((int*)&s.pLine[s.ptr]) == 'S' + ('=' * 65536))
            {
              s.ptr += 2;
              if (bV_S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.line);
              _res.m_S = s.TakeAString();
              bV_S = true;
            }
            else
            {
              s.szTagCache = "T";
              if (*((int*)&s.pLine[s.ptr]) == 'T' + ('=' * 65536))
              {
                s.ptr += 2;
                if (bV_T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.line);
                _res.m_T = s.TakeAString();
                bV_T = true;
              }
              else
              {
                s.szTagCache = "BASE";
                if (s.pLine[s.ptr + 1] == 'A'
                    && ((*((long*)&s.pLine[s.ptr]) - 0x0045005300410042L
                          | s.pLine[s.ptr + 4] - '=') == 0))
                {
                  s.ptr += 5;
                  if (bV_BASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.line);
                  _res.m_BASE = s.TakeAString();
                  bV_BASE = true;
                }
                else
                {
                  s.szTagCache = "BLUEPRINT-VALUE";
                  if (s.pLine[s.ptr + 1] == 'L'
                      && ((*((long*)&s.pLine[s.ptr]) - 0x00450055004C0042L
                            | *((long*)&s.pLine[s.ptr + 4])
                            - 0x004E004900520050L
                            | *((long*)&s.pLine[s.ptr + 8])
                            - 0x00410056002D0054L
                            | *((long*)&s.pLine[s.ptr + 12])
                            - 0x003D00450055004CL) == 0))
                  {
                    // 16 is the length of BLUEPRINT-VALUE=, so the value is read directly after
                    // the '='.
                    s.ptr += 16;
                    if (bV_BLUEPRINT_VALUE)
                      throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.line);
                    _res.m_BLUEPRINT_VALUE = s.TakeAString();
                    bV_BLUEPRINT_VALUE = true;
                  }
                  else
                  {
                    s.szTagCache = "INDEX";
                    if (s.pLine[s.ptr + 1] == 'N'
                        && ((*((long*)&s.pLine[s.ptr]) - 0x00450044004E0049L
                              | *((int*)&s.pLine[s.ptr + 4]) - ('X' + ('=' * 65536))) == 0))
                    {
                      s.ptr += 6;
                      if (bV_INDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.line);
                      _res.m_INDEX = s.TakeAString();
                      bV_INDEX = true;
                    }
                    else if (s.pLine[s.ptr] == '>'
                          || (s.pLine[s.ptr] == '/' && s.pLine[s.ptr + 1] == '>'))
                      break;
                    else s.SkipAttribute();
                  }
                }
              }
            }
          }
        }
      } while (true);

      // Clears the attribute name held in the scanner once the attribute list has been read.
      s.szTagCache = null;

      // DEST is the only required attribute; when it is missing, the error names the element type.
      if (!bV_DEST)
        throw new XmlScanException(Error.MissingAttribute, "DLT-LOG-CHANNELRX-PDU-TRIGGERING-REF",
                                      s.line);

      // A plain '>' means content follows. Otherwise, the result of AtEndSkipTag decides whether
      // content and an end tag are scanned.
      bScanEndTag = true;
      if (s.pLine[s.ptr] == '>') s.ptr++;
      else bScanEndTag = s.AtEndSkipTag();

      if (bScanEndTag)
      {
 // The stored value is the taken string joined with whatever ScanEndValue returns.
 string value_0 = s.TakeString();
 _res.m_Value =  value_0 + s.ScanEndValue();
        s.AlignLines();
      }
      else s.AlignLines();

      return _res;
    }


  }
}
