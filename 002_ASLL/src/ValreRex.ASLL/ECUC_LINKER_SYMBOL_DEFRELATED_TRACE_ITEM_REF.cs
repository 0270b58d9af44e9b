/*
 * Models a reference element with a required enum DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes and optional text, and converts it to and from XML.
 * Writing reserves buffer space from the attribute lengths. It emits the start tag, adding
 * xsi:type only when the caller's expected type name differs, then the escaped text and the end
 * tag. Reading loops over attributes in any order, matching names by raw character comparison and
 * rejecting repeats, and stops at '>' or '/>'. DEST must have appeared, and text is read only when
 * the start tag did not self-close.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF : ARRefBase
  {
    /// <summary>
    /// Written only through the names table, so a value of 18 or more produces an empty DEST="".
    /// </summary>
    protected TRACEABLE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Stays null after reading a self-closed element. Null writes no text between the tags.
    /// </summary>
    protected string m_Value;
    public TRACEABLE__SUBTYPES_ENUM DEST
    {
      get
      {
        return m_DEST;
      }
      set
      {
        m_DEST = value;
      }
    }
    public string Value
    {
      get
      {
        return m_Value;
      }
      set
      {
        m_Value = value;
      }
    }

    /// <summary>
    /// Public entry point: starts runtime checks, writes the element, then adds a CRLF.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeChecks.Start();
      _ToXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      int iSize;
      // The fixed counts are literal lengths. For example, 8 covers ' DEST="' plus its closing
      // quote, and 19 covers the BLUEPRINT-VALUE prefix and quote. Each present string adds eight
      // times its length, so S="ab" adds 5 + 16 = 21.
      iSize = 5 + sTag.Length + 8 + 33 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 44 + 12;
      sbXml.Reserve((uint)iSize);

      /* <RELATED-TRACE-ITEM-REF */
      sbXml.Append('<');
      sbXml.Append(sTag);
      // A parent that passes this exact type name as sType gets no xsi:type attribute.
      if (sType != "ECUC-LINKER-SYMBOL-DEFRELATED-TRACE-ITEM-REF")
      {
        sbXml.Append(" xsi:type=\"ECUC-LINKER-SYMBOL-DEFRELATED-TRACE-ITEM-REF\"");
      }

      sbXml.Append(" DEST=\"");
      if ((int)m_DEST < 18)
      {
        sbXml.AppendRaw(TRACEABLE__SUBTYPES_ENUM_Help.Names[(int)m_DEST]);
      }
      sbXml.Append('\"');

      /* ( S="" )? */
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        // Attribute values are escaped before being written. Absent ones are left out entirely.
        sbXml.AppendEscaped(m_S);
        sbXml.Append('\"');
      }

      /* ( T="" )? */
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('\"');
      }

      /* ( BASE="" )? */
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('\"');
      }

      /* ( BLUEPRINT-VALUE="" )? */
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('\"');
      }

      /* ( INDEX="" )? */
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('\"');
      }

      sbXml.Append('>');

      /* CHARDATA? */
      if (m_Value != null)
      {
        // Text content is escaped the same way as attribute values.
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }

    public static ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF FromXml(string sXml)
    {
      RuntimeChecks.Start();
      using (XmlScanner s = new XmlScanner(sXml, "RELATED-TRACE-ITEM-REF", false))
      {
        bool bScanEndTag;
        // The end-tag flag is discarded here, and the using block disposes the scanner afterwards.
        return _FromXml(s, out bScanEndTag);
      }
    }
    internal unsafe static ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF _FromXml(
      XmlScanner s, out bool bScanEndTag)
    {
      ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF obj = new ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF();

      // These flags both reject a repeated attribute and let DEST be enforced after the loop.
      bool bFoundAttrDEST = false;
      bool bFoundAttrS = false;
      bool bFoundAttrT = false;
      bool bFoundAttrBASE = false;
      bool bFoundAttrBLUEPRINT_VALUE = false;
      bool bFoundAttrINDEX = false;

      for (;;)
      {
        s.CommentOut();
        // 16 characters is the longest name test, 'BLUEPRINT-VALUE='.
        s.Reserve(16);
        /* ( DEST="" )? */
        s.NextAttributeName = "DEST";
        // Checks the second character first as a cheap filter, then four characters in one long
        // read and '=' in a ushort read. PI then skips the five characters so PopEnum starts at
        // the quoted value.
        if (s.PC[s.PI + 1] == 'E' && (*(long*)&s.PC[s.PI] - 0x0054005300450044L) == 0 /* DEST */ &&
          *(ushort*)&s.PC[s.PI + 4] - 0x3D == 0 /* = */ )
        {
          s.PI += 5;

          if (bFoundAttrDEST == true)
          {
            throw new XmlScanException(Error.AttributeAlreadyDefined, "DEST", s.XmlFilename);
          }
          // PopEnum returns the value's index in the names table, which is cast back to the enum.
          obj.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.PopEnum(TRACEABLE__SUBTYPES_ENUM_Help.Names);
          bFoundAttrDEST = true;
        }
        else
        {
          /* ( S="" )? */
          s.NextAttributeName = "S";
          // A single uint read covers the two characters 'S='.
          if (*(uint*)&s.PC[s.PI] == 0x003D0053U /* S= */ )
          {
            s.PI += 2;

            if (bFoundAttrS == true)
            {
              throw new XmlScanException(Error.AttributeAlreadyDefined, "S", s.XmlFilename);
            }
            obj.m_S = s.PopAttributeS();
            bFoundAttrS = true;
          }
          else
          {
            /* ( T="" )? */
            s.NextAttributeName = "T";
            if (*(uint*)&s.PC[s.PI] == 0x003D0054U /* T= */ )
            {
              s.PI += 2;

              if (bFoundAttrT == true)
              {
                throw new XmlScanException(Error.AttributeAlreadyDefined, "T", s.XmlFilename);
              }
              obj.m_T = s.PopAttributeS();
              bFoundAttrT = true;
            }
            else
            {
              /* ( BASE="" )? */
              s.NextAttributeName = "BASE";
              if (s.PC[s.PI + 1] == 'A' && (*(long*)&s.PC[s.PI] - 0x0045005300410042L) == 0 /* BASE */ &&
                *(ushort*)&s.PC[s.PI + 4] - 0x3D == 0 /* = */ )
              {
                s.PI += 5;

                if (bFoundAttrBASE == true)
                {
                  throw new XmlScanException(Error.AttributeAlreadyDefined, "BASE", s.XmlFilename);
                }
                obj.m_BASE = s.PopAttributeS();
                bFoundAttrBASE = true;
              }
              else
              {
                /* ( BLUEPRINT-VALUE="" )? */
                s.NextAttributeName = "BLUEPRINT-VALUE";
                // Four long reads cover all 16 characters including '=', so PI advances by 16.
                if (s.PC[s.PI + 1] == 'L' && (*(long*)&s.PC[s.PI] - 0x00450055004C0042L) == 0 /* BLUE */ &&
                  (*(long*)&s.PC[s.PI + 4] - 0x004E004900520050L) == 0 /* PRIN */ &&
                  (*(long*)&s.PC[s.PI + 8] - 0x00410056002D0054L) == 0 /* T-VA */ &&
                  (*(long*)&s.PC[s.PI + 12] - 0x003D00450055004CL) == 0 /* LUE= */ )
                {
                  s.PI += 16;

                  if (bFoundAttrBLUEPRINT_VALUE == true)
                  {
                    throw new XmlScanException(Error.AttributeAlreadyDefined, "BLUEPRINT-VALUE", s.XmlFilename);
                  }
                  obj.m_BLUEPRINT_VALUE = s.PopAttributeS();
                  bFoundAttrBLUEPRINT_VALUE = true;
                }
                else
                {
                  /* ( INDEX="" )? */
                  s.NextAttributeName = "INDEX";
                  // 'INDE' is checked in one long read and 'X=' in a uint read, so PI advances by
                  // 6.
                  if (s.PC[s.PI + 1] == 'N' && (*(long*)&s.PC[s.PI] - 0x00450044004E0049L) == 0 /* INDE */ &&
                    (*(uint*)&s.PC[s.PI + 4] - 0x003D0058U) == 0 /* X= */ )
                  {
                    s.PI += 6;

                    if (bFoundAttrINDEX == true)
                    {
                      throw new XmlScanException(Error.AttributeAlreadyDefined, "INDEX", s.XmlFilename);
                    }
                    obj.m_INDEX = s.PopAttributeS();
                    bFoundAttrINDEX = true;
                  }
                  else if (s.PC[s.PI] == '>' /* > */ ||
                    (s.PC[s.PI] == '/' && s.PC[s.PI + 1] == '>') /* /> */)
                  {
                    // Stops at '>' or '/>' without consuming it. The code after the loop decides
                    // which one it was.
                    break;
                  }
                  else
                  {
                    // Anything other than a known attribute or a tag close is handed to
                    // PopAttributeFailed.
                    s.PopAttributeFailed();
                  }
                }
              }
            }
          }
        }
      }

      // Clears the attribute name once attribute scanning is over.
      s.NextAttributeName = null;

      // DEST is required. The error names the element type rather than the attribute.
      if (bFoundAttrDEST == false)
      {
        throw new XmlScanException(Error.AttributeMissing, "ECUC-LINKER-SYMBOL-DEFRELATED-TRACE-ITEM-REF", s.XmlFilename);
      }

      bScanEndTag = true;

      // A '>' means text and an end tag follow. Otherwise PopTagClose decides, and a false result
      // leaves m_Value null.
      if (s.PC[s.PI] == '>')
      {
        s.PI += 1;
      }
      else
      {
        bScanEndTag = s.PopTagClose();
      }
      /* CHARDATA? */
      if (bScanEndTag)
      {
        string sChardata = s.PopMixedTextS();
        // The text joins two parts. If the first is null, C# concatenation treats it as empty and
        // the value is the second part alone.
        obj.m_Value = sChardata + s.PopEndTagtextS();
        s.CommentOut();
      }
      else
      {
        s.CommentOut();
      }
      return obj;
    }
  }
}
