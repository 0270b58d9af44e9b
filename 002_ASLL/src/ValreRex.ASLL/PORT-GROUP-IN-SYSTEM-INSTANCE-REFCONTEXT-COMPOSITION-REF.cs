/*
 * Writes and parses one XML reference element whose DEST attribute is drawn from the
 * ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM table and whose text is kept in Value. ToXml runs
 * ToXmlInternal and then appends CRLF. ToXmlInternal reserves capacity, writes the start tag with
 * DEST and the non-null optional attributes, writes the escaped text and closes the tag.
 * FromXml(String) builds a scanner for the CONTEXT-COMPOSITION-REF tag and delegates to the
 * internal overload, which loops over attributes, fails on duplicates or a missing DEST, and then
 * reads the content.
 */
using TagXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF;
#pragma warning disable 0219
using System;
using ValreRex.Xml;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  public class PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF : ARRefBase
  {
    #region public_member_declaration
    /// <summary>
    /// Index into EnumValues.ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM; the writer only emits a
    /// name when the index lies inside that table.
    /// </summary>
    protected ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Text between start and end tag, left null when not set and rebuilt on parse from the scanned
    /// content.
    /// </summary>
    protected String m_Value;
    #endregion

    #region public_member_accessors
    public ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

    public String Value { get { return m_Value; } set { m_Value = value; } }
    #endregion

    #region public_methods
    public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
    {
      TODO_BASICTYPE.VALIDATE();
      ToXmlInternal(sbXml, sTag, sType);
      // Only this public path adds the trailing CRLF; calling ToXmlInternal directly leaves the
      // element without a line break.
      sbXml.AppendChars('\r', '\n');
    }
    #endregion

    #region internal_functions
    internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag, String sType)
    {
      // Capacity is estimated before any append as constants plus eight times the length of each
      // present optional attribute; with BASE = "x" and all others null, BASE adds 8 + 8.
      int nRequired = 5 + sTag.Length + 8 + 29 + 5 + (m_S != null? m_S.Length * 8 : 0) + 5 + (m_T != null? m_T.Length * 8 : 0) + 8 + (m_BASE != null? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null? m_INDEX.Length * 8 : 0) + 56 + 12;
      sbXml.CheckCapacity((uint)nRequired);
      sbXml.AppendChar('<');
      sbXml.AppendString(sTag);
      // Comparing sType with the element's own type name decides whether an explicit xsi:type is
      // needed; equal strings write none.
      if (sType != "PORT-GROUP-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF")
      { 
        sbXml.AppendString(" xsi:type=\"PORT-GROUP-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF\"");
      }
      // Out-of-range DEST values, negative or at least the table length, leave the attribute empty
      // as DEST="" rather than failing.
      sbXml.AppendString(" DEST=\"");if (m_DEST >= 0 && (uint)m_DEST < EnumValues.ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM.Length)
      { sbXml.Append(EnumValues.ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]); }
      sbXml.AppendChar('"');
      // Null skips an attribute entirely, while an empty string still writes it with empty quotes;
      // the output order is always S, T, BASE, BLUEPRINT-VALUE, INDEX.
      if (m_S != null)
      {
        sbXml.AppendString(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.AppendChar('"');
      }
      if (m_T != null)
      {
        sbXml.AppendString(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.AppendChar('"');
      }
      if (m_BASE != null)
      {
        sbXml.AppendString(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.AppendChar('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.AppendString(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.AppendChar('"');
      }
      if (m_INDEX != null)
      {
        sbXml.AppendString(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.AppendChar('"');
      }
      sbXml.AppendChar('>');
      // Value is escaped on output, and null produces an element whose start and end tags sit next
      // to each other.
      if (m_Value != null)
      { 
        sbXml.AppendEscaped(m_Value); 
      }
      sbXml.AppendString("</");
      sbXml.AppendString(sTag);
      sbXml.AppendChar('>');
    }
    #endregion

    #region static_functions
    public static PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF FromXml(String sXml)
    {
      TODO_BASICTYPE.VALIDATE();
      Boolean bScanEndTag;
      // The scanner lives only for this call and is disposed on return or on an exception; the
      // caller never sees the end-tag flag.
      using (TagXmlScanner scanner = new TagXmlScanner(sXml, "CONTEXT-COMPOSITION-REF", false))
      {
        return FromXml(scanner, out bScanEndTag);
      }
    }

    /// <summary>
    /// Parses attributes in any order until the start tag ends, enforces DEST, and reads text
    /// content when the element is not closed by its start tag.
    /// </summary>
    internal static unsafe PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF FromXml(TagXmlScanner s, out Boolean bScanEndTag)
    {
      PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF __x = new PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF();
      // These flags record which known attributes have been seen, so a second occurrence throws
      // MultipleDefinition with that attribute's name.
      Boolean bDEST_defined = false;
      Boolean bS_defined = false;
      Boolean bT_defined = false;
      Boolean bBASE_defined = false;
      Boolean bBLUEPRINT_VALUE_defined = false;
      Boolean bINDEX_defined = false;
      while (true)
      {
        s.SkipWhiteAndComment();
        // Up to sixteen characters past Ix are read by the BLUEPRINT-VALUE= comparison, hence the
        // capacity of sixteen.
        s.CheckCapacity(16);
        s.m_sExpect = "DEST";
        if (s.m_pChrs[s.Ix + 0] == 'D' && s.m_pChrs[s.Ix + 1] == 'E' && s.m_pChrs[s.Ix + 2] == 'S' && s.m_pChrs[s.Ix + 3] == 'T' && s.m_pChrs[s.Ix + 4] == '=')
        { 
          s.Ix += 5;
          if (bDEST_defined)
          { 
            throw new XmlScanException(Error.MultipleDefinition, "DEST", s.m_Position); 
          }
          __x.m_DEST = (ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnumeration(EnumValues.ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM);
          bDEST_defined = true;
        }
        else
        {
          s.m_sExpect = "S";
          // Including '=' in each comparison stops a short name like S or T from matching the
          // start of a longer unknown name.
          if (s.m_pChrs[s.Ix + 0] == 'S' && s.m_pChrs[s.Ix + 1] == '=')
          { 
            s.Ix += 2;
            if (bS_defined)
            { 
              throw new XmlScanException(Error.MultipleDefinition, "S", s.m_Position); 
            }
            __x.m_S = s.ScanLSEG();
            bS_defined = true;
          }
          else
          {
            s.m_sExpect = "T";
            if (s.m_pChrs[s.Ix + 0] == 'T' && s.m_pChrs[s.Ix + 1] == '=')
            { 
              s.Ix += 2;
              if (bT_defined)
              { 
                throw new XmlScanException(Error.MultipleDefinition, "T", s.m_Position); 
              }
              __x.m_T = s.ScanLSEG();
              bT_defined = true;
            }
            else
            {
              s.m_sExpect = "BASE";
              if (s.m_pChrs[s.Ix + 0] == 'B' && s.m_pChrs[s.Ix + 1] == 'A' && s.m_pChrs[s.Ix + 2] == 'S' && s.m_pChrs[s.Ix + 3] == 'E' && s.m_pChrs[s.Ix + 4] == '=')
              { 
                s.Ix += 5;
                if (bBASE_defined)
                { 
                  throw new XmlScanException(Error.MultipleDefinition, "BASE", s.m_Position); 
                }
                __x.m_BASE = s.ScanLSEG();
                bBASE_defined = true;
              }
              else
              {
                s.m_sExpect = "BLUEPRINT-VALUE";
                // Tested after BASE; the two names split at the second character, so order between
                // them does not change which branch wins.
                if (s.m_pChrs[s.Ix + 0] == 'B' && s.m_pChrs[s.Ix + 1] == 'L' && s.m_pChrs[s.Ix + 2] == 'U' && s.m_pChrs[s.Ix + 3] == 'E' && s.m_pChrs[s.Ix + 4] == 'P' && s.m_pChrs[s.Ix + 5] == 'R' && s.m_pChrs[s.Ix + 6] == 'I' && s.m_pChrs[s.Ix + 7] == 'N' && s.m_pChrs[s.Ix + 8] == 'T' && s.m_pChrs[s.Ix + 9] == '-' && s.m_pChrs[s.Ix + 10] == 'V' && s.m_pChrs[s.Ix + 11] == 'A' && s.m_pChrs[s.Ix + 12] == 'L' && s.m_pChrs[s.Ix + 13] == 'U' && s.m_pChrs[s.Ix + 14] == 'E' && s.m_pChrs[s.Ix + 15] == '=')
                { 
                  s.Ix += 16;
                  if (bBLUEPRINT_VALUE_defined)
                  { 
                    throw new XmlScanException(Error.MultipleDefinition, "BLUEPRINT-VALUE", s.m_Position); 
                  }
                  __x.m_BLUEPRINT_VALUE = s.ScanLSEG();
                  bBLUEPRINT_VALUE_defined = true;
                }
                else
                {
                  s.m_sExpect = "INDEX";
                  if (s.m_pChrs[s.Ix + 0] == 'I' && s.m_pChrs[s.Ix + 1] == 'N' && s.m_pChrs[s.Ix + 2] == 'D' && s.m_pChrs[s.Ix + 3] == 'E' && s.m_pChrs[s.Ix + 4] == 'X' && s.m_pChrs[s.Ix + 5] == '=')
                  { 
                    s.Ix += 6;
                    if (bINDEX_defined)
                    { 
                      throw new XmlScanException(Error.MultipleDefinition, "INDEX", s.m_Position); 
                    }
                    __x.m_INDEX = s.ScanLSEG();
                    bINDEX_defined = true;
                  }
                  else
                  {
                    // Because && binds before ||, the loop ends on '>' or on "/>", never on a lone
                    // '/'.
                    if (s.m_pChrs[s.Ix] == '>' || s.m_pChrs[s.Ix] == '/' && s.m_pChrs[s.Ix + 1] == '>')
                    { 
                      break; 
                    }
                    // Unrecognised attributes are consumed by AttrDefaultScan so the loop can
                    // continue, but their values are not kept.
                    s.AttrDefaultScan();
                  }
                }
              }
            }
          }
        }
      }
      s.m_sExpect = null;
      // Some mandatory fields are missing.
      if (!bDEST_defined)
      { 
        throw new XmlScanException(Error.MandatoryFieldMissing, "PORT-GROUP-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF", s.m_Position); 
      }
      // A plain '>' means content follows, so the flag stays true; any other ending is left to
      // ScanEndOfStartTag.
      bScanEndTag = true;
      if (s.m_pChrs[s.Ix] == '>')
      {
        s.Ix++;
      }
      else
      {
        bScanEndTag = s.ScanEndOfStartTag();
      }
      if (bScanEndTag)
      {
        String sContent = s.ScanTagContent();
        // Value becomes the concatenation of ScanTagContent and ExtractAndStoreString, and
        // trailing whitespace and comments are skipped afterwards.
        __x.m_Value = sContent + s.ExtractAndStoreString();
        s.SkipWhiteAndComment();
      }
      else
      {  
        s.SkipWhiteAndComment(); 
      }
      return __x;
    }
    #endregion
  } // class
}
