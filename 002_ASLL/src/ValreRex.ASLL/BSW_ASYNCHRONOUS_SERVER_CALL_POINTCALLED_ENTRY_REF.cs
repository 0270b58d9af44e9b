/*
 * Converts one reference element, with a DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes and optional text content, to and from XML. Writing goes through ToXml,
 * which delegates to _ToXml_: it estimates a buffer size, writes the start tag and attributes,
 * then the text and end tag. Reading goes through FromXml, which wraps the string in a scanner and
 * hands it to Scan__. Scan__ matches attributes in any order, rejects duplicates, and requires
 * DEST.
 */
using System.Diagnostics.Contracts;
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF : ARRefBase
  {
    #region Dump.Fields

    /// <summary>
    /// Written only when its numeric value is at most BSW_MODULE_CLIENT_SERVER_ENTRY; above that,
    /// DEST is written as an empty attribute.
    /// </summary>
    protected BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text content. It stays null when the parsed element is empty (self-closing).
    /// </summary>
    protected string m_Value;

    #endregion

    #region Dump.FieldAccess

    public BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    #endregion

    #region Dump.ToXml

    /// <summary>
    /// Writes the element and then a CRLF. _ToXml_ writes the same element without the trailing
    /// line break.
    /// </summary>
    public override void ToXml(
      XmlStreamWriter sbXml,
      string sTag,
      string sType)
    {
      // sTag must be non-empty because it is written as both the start and the end tag name; sType
      // may be empty.
      Contract.CheckNotNull(sbXml);
      Contract.CheckNotNullNotEmpty(sTag);
      Contract.CheckNotNull(sType);

      this._ToXml_(
        sbXml,
        sTag,
        sType);

      sbXml.WriteShortString("\r\n");
    }

    internal void _ToXml_(
      XmlStreamWriter sbXml,
      string sTag,
      string sType)
    {
      unsafe
      {
        // The size is only an estimate passed to Expand before any write. Each present string
        // field counts 8 per character. For example, with a 16-character tag and all optional
        // fields null: 5+16+8 = 29, plus 88 fixed = 117, plus 50 gives 167.
        int size = 5 + sTag.Length + 8;

        size += +30 + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 +
                (m_T != null ? (m_T.Length * 8) : 0) + 8 +
                (m_BASE != null ? (m_BASE.Length * 8) : 0) + 19 +
                (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 +
                (m_INDEX != null ? (m_INDEX.Length * 8) : 0) + 12;

        size += 50;
        sbXml.Expand((uint)size);

        sbXml.WriteChar('<');
        sbXml.WriteShortString(sTag);

        // xsi:type is emitted only when the caller's expected type name differs from this
        // element's own type name.
        if (sType != "BSW-ASYNCHRONOUS-SERVER-CALL-POINTCALLED-ENTRY-REF")
        {
          sbXml.WriteShortString(" xsi:type=\"BSW-ASYNCHRONOUS-SERVER-CALL-POINTCALLED-ENTRY-REF\"");
        }

        sbXml.WriteShortString(" DEST=\"");
        // The enum value indexes the key table directly, so the comparison keeps the index within
        // the known members.
        if (m_DEST <= BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM.BSW_MODULE_CLIENT_SERVER_ENTRY)
        {
          sbXml.WriteKeyString(EnumKeys.BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM_Keys[(int)m_DEST]);
        }

        sbXml.WriteChar('\"');

        // Each optional attribute is written only when its field is non-null, so null and absent
        // round-trip the same way. An empty string is still written as an empty attribute.
        if (m_S != null)
        {
          sbXml.WriteShortString(" S=\"");
          sbXml.WriteString(m_S);
          sbXml.WriteChar('\"');
        }

        if (m_T != null)
        {
          sbXml.WriteShortString(" T=\"");
          sbXml.WriteString(m_T);
          sbXml.WriteChar('\"');
        }

        if (m_BASE != null)
        {
          sbXml.WriteShortString(" BASE=\"");
          sbXml.WriteString(m_BASE);
          sbXml.WriteChar('\"');
        }

        if (m_BLUEPRINT_VALUE != null)
        {
          sbXml.WriteShortString(" BLUEPRINT-VALUE=\"");
          sbXml.WriteString(m_BLUEPRINT_VALUE);
          sbXml.WriteChar('\"');
        }

        if (m_INDEX != null)
        {
          sbXml.WriteShortString(" INDEX=\"");
          sbXml.WriteString(m_INDEX);
          sbXml.WriteChar('\"');
        }

        sbXml.WriteChar('>');

        // A null Value produces an element with no content, but it still gets a separate end tag.
        if (m_Value != null)
        {
          sbXml.WriteString(m_Value);
        }

        sbXml.WriteEndTag(sTag);
      }
    }

    #endregion

    #region Load.FromXml

    /// <summary>
    /// Only the returned object is kept; the end-tag flag from Scan__ is discarded. The scanner is
    /// disposed by the using block even when scanning throws.
    /// </summary>
    public static BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF FromXml(string sXml)
    {
      Contract.CheckNotNull(sXml);

      using (XmlStreamScan s = new XmlStreamScan(sXml, "CALLED-ENTRY-REF", false))
      {
        bool bScanEndTag;
        return Scan__(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// bScanEndTag reports whether the element had a separate end tag (true) or was self-closing
    /// (false).
    /// </summary>
    internal unsafe static BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF Scan__(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF theReturnBSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF = new BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF();

      // One flag per attribute detects a second occurrence, and bDEST also enforces that the
      // required attribute was seen.
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;

      while (true)
      {
        // Each pass handles one attribute. The pass either matches a known name, skips an unknown
        // one, or leaves the loop at the tag's end.
        s.ScanToBeginTagOnly();

        // The longest test below reads 16 characters from FpScan_, four 8-byte reads at character
        // offsets 0, 4, 8 and 12. Expand(16) is called before any of the tests.
        s.Expand(16);
        {
          // FieldName_ is set before each test so that exceptions name the field being examined.
          s.FieldName_ = "DEST";

          if (*(long*)(s.Buf_ + s.FpScan_) == 0x0054005300450044L && s.Buf_[s.FpScan_ + 4] == '=')
          {
            // The advance skips the matched name and its '=', leaving FpScan_ on the value for
            // ScanEnumeration.
            s.FpScan_ = s.FpScan_ + 5;

            // The duplicate check comes after the match, so a repeated attribute throws E29 rather
            // than overwriting the earlier value.
            if (bDEST) { throw new XmlScanException(Error.E29_DuplicatedField, s.FieldName_, s.OriginalString_); }
            theReturnBSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF.m_DEST = ((BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM)(s.ScanEnumeration(EnumKeys.BSW_MODULE_CLIENT_SERVER_ENTRY__SUBTYPES_ENUM_Keys)));
            bDEST = true;
          }
          else
          {
            {
              s.FieldName_ = "S";

              // A 4-byte read compares two characters at once. The other tests combine 8-byte
              // reads with single-character checks in the same way.
              if (*(uint*)(s.Buf_ + s.FpScan_) == 0x003D0053u)
              {
                s.FpScan_ = s.FpScan_ + 2;

                if (bS) { throw new XmlScanException(Error.E29_DuplicatedField, s.FieldName_, s.OriginalString_); }
                theReturnBSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF.m_S = s.ScanASCII();
                bS = true;
              }
              else
              {
                {
                  s.FieldName_ = "T";

                  if (*(uint*)(s.Buf_ + s.FpScan_) == 0x003D0054u)
                  {
                    s.FpScan_ = s.FpScan_ + 2;

                    if (bT) { throw new XmlScanException(Error.E29_DuplicatedField, s.FieldName_, s.OriginalString_); }
                    theReturnBSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF.m_T = s.ScanASCII();
                    bT = true;
                  }
                  else
                  {
                    {
                      s.FieldName_ = "BASE";

                      if (*(long*)(s.Buf_ + s.FpScan_) == 0x0045005300410042L && s.Buf_[s.FpScan_ + 4] == '=')
                      {
                        s.FpScan_ = s.FpScan_ + 5;

                        if (bBASE) { throw new XmlScanException(Error.E29_DuplicatedField, s.FieldName_, s.OriginalString_); }
                        theReturnBSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF.m_BASE = s.ScanASCII();
                        bBASE = true;
                      }
                      else
                      {
                        {
                          s.FieldName_ = "BLUEPRINT-VALUE";

                          if (*(long*)(s.Buf_ + s.FpScan_) == 0x00450055004C0042L &&
                              *(long*)(s.Buf_ + s.FpScan_ + 4) == 0x004E004900520050L &&
                              *(long*)(s.Buf_ + s.FpScan_ + 8) == 0x00410056002D0054L &&
                              *(long*)(s.Buf_ + s.FpScan_ + 12) == 0x003D00450055004CL)
                          {
                            s.FpScan_ = s.FpScan_ + 16;

                            if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.E29_DuplicatedField, s.FieldName_, s.OriginalString_); }
                            theReturnBSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF.m_BLUEPRINT_VALUE = s.ScanASCII();
                            bBLUEPRINT_VALUE = true;
                          }
                          else
                          {
                            {
                              s.FieldName_ = "INDEX";

                              if (*(long*)(s.Buf_ + s.FpScan_) == 0x00450044004E0049L && *(uint*)(s.Buf_ + s.FpScan_ + 4) == 0x003D0058u)
                              {
                                s.FpScan_ = s.FpScan_ + 6;

                                if (bINDEX) { throw new XmlScanException(Error.E29_DuplicatedField, s.FieldName_, s.OriginalString_); }
                                theReturnBSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF.m_INDEX = s.ScanASCII();
                                bINDEX = true;
                              }
                              else
                              {
                                // Anything not matched ends the loop if it is '>' or '/>'.
                                // Otherwise ScanOthersInTag consumes it, so unknown attributes are
                                // ignored.
                                if (s.Buf_[s.FpScan_] == '>' || (s.Buf_[s.FpScan_] == '/' && s.Buf_[s.FpScan_ + 1] == '>')) break;
                                s.ScanOthersInTag();
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }

      // Cleared so that later errors are not attributed to the last attribute tried.
      s.FieldName_ = null;
      if (!(bDEST))
      {
        // DEST is the only required attribute; the optional fields stay null when absent.
        throw new XmlScanException(Error.E8_MissingRequiredField, "BSW-ASYNCHRONOUS-SERVER-CALL-POINTCALLED-ENTRY-REF", s.OriginalString_);
      }

      bScanEndTag = true;
      // '>' means content follows. Otherwise ScanEmptyElementEnd decides whether the element was
      // self-closing.
      if (s.Buf_[s.FpScan_] == '>')
      {
        s.FpScan_++;
      }
      else
      {
        bScanEndTag = s.ScanEmptyElementEnd();
      }

      if (bScanEndTag)
      {
        {
          string insideString_ = s.ScanLongStringTillEndTag();

          // The text is built from two scans joined in order: ScanLongStringTillEndTag first, then
          // ScanString.
          theReturnBSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF.m_Value = insideString_ + s.ScanString();
          // Both branches finish with ScanToBeginTagOnly, so the scanner state after return does
          // not depend on whether the element had content.
          s.ScanToBeginTagOnly();
        }
      }
      else
      {
        s.ScanToBeginTagOnly();
      }

      return theReturnBSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF;
    }

    #endregion
  }
}
