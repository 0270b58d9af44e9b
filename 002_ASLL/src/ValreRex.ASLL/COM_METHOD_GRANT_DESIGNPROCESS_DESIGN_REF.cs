/*
 * Writes and reads one reference element: DEST holds a PROCESS_DESIGN__SUBTYPES_ENUM value, and
 * the element's text is kept in Value. ToXml and WriteXml write the start tag with DEST and each
 * non-null string attribute, then the encoded text and the end tag. FromXml wraps a string in a
 * Scanner and passes it to ReadXml. ReadXml takes the attributes in any order until the start tag
 * ends, requires DEST, and reads text only when the element has a body. Both public entry points
 * call VToolbox.INSTANCE.require() before any other work.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  public partial class COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF : ARRefBase
  {
    protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public PROCESS_DESIGN__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
    public string Value { get { return m_Value; } set { m_Value = value; } }
    /// <summary>
    /// Adds a CRLF after the element, so consecutive ToXml calls put each element on its own line;
    /// WriteXml alone adds none.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Each string attribute counts as 8 units per character on top of fixed amounts; m_Value is
      // not counted. With a one-character tag and every string null, the sum is
      // 5+1+8+14+5+5+8+19+9+41+12 = 127.
      int nSize = (5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_BASE != null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) + 41 + 12);
      sbXml.EnsureBuffer((uint)nSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this class's element type.
      if( sType != "COM-METHOD-GRANT-DESIGNPROCESS-DESIGN-REF" )
        sbXml.Append(" xsi:type=\"COM-METHOD-GRANT-DESIGNPROCESS-DESIGN-REF\"");
      sbXml.Append(" DEST=\"");
      // Only values below 1 are looked up in the string map. Any other value writes DEST="" with
      // nothing inside.
      if( (int)m_DEST < 1 )
        sbXml.WriteRaw(EnumStrings.PROCESS_DESIGN__SUBTYPES_ENUM_STR_map[(int)m_DEST]);
      sbXml.Append('\"');
      if( null != m_S )
      {
        sbXml.Append(" S=\"");
        sbXml.EncodeAndWriteString(m_S);
        sbXml.Append('\"');
      }
      if( null != m_T )
      {
        sbXml.Append(" T=\"");
        sbXml.EncodeAndWriteString(m_T);
        sbXml.Append('\"');
      }
      if( null != m_BASE )
      {
        sbXml.Append(" BASE=\"");
        sbXml.EncodeAndWriteString(m_BASE);
        sbXml.Append('\"');
      }
      if( null != m_BLUEPRINT_VALUE )
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.EncodeAndWriteString(m_BLUEPRINT_VALUE);
        sbXml.Append('\"');
      }
      if( null != m_INDEX )
      {
        sbXml.Append(" INDEX=\"");
        sbXml.EncodeAndWriteString(m_INDEX);
        sbXml.Append('\"');
      }
      sbXml.Append('>');
      // A null Value still produces both a start and an end tag, with an empty body.
      if( null != m_Value )
        sbXml.EncodeAndWriteString(m_Value);
      sbXml.WriteEndTag(sTag);
    }

    public static COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The out flag is discarded here, and the using block disposes the scanner even when ReadXml
      // throws.
      using( Scanner s = new Scanner(sXml, "PROCESS-DESIGN-REF", false) )
      {
        bool bScanEndTag;
        return ReadXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the scanner to sit just past the element name, as the caller in the
    /// SHORT_NAME_FRAGMENTS reader leaves it. bScanEndTag tells the caller whether a body follows,
    /// which means the caller must still consume the closing tag.
    /// </summary>
    internal static unsafe COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF ReadXml(Scanner s, out bool bScanEndTag)
    {
      COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF result = new COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF();
      // Despite its name, this flag tracks DEST. It drives both the duplicate check and the
      // missing-attribute check after the loop.
      bool bRequiredProperty_Value = false;
      bool bProcessedProperty_S = false, bProcessedProperty_T = false, bProcessedProperty_BASE = false, bProcessedProperty_BLUEPRINT_VALUE = false, bProcessedProperty_INDEX = false;
      do
      {
        s.MovePastBlanks();
        // The longest test, BLUEPRINT-VALUE, reads four longs at offsets 0, 4, 8 and 12, which is
        // 16 chars. That is why 16 chars are ensured before any unsafe read.
        s.EnsureBuffer(16);
        s.SyncValueL = "DEST";
        // Each test compares the upcoming chars as packed integers and ORs the differences, so the
        // result is zero only on a full match. On a match, STR_index skips the matched text, which
        // is 5 chars for DEST.
        if( *((ushort *) s.STR_cache + s.STR_index + 1) == 69 && (((*((long *) (s.STR_cache + s.STR_index)) - 0x0054005300450044L) | (*((ushort *) s.STR_cache + s.STR_index + 4) - 0x3du)) == 0) )
        {
          s.STR_index += 5;
          // A repeated attribute throws DuplicateProperty instead of overwriting the earlier
          // value.
          if( bRequiredProperty_Value )
            throw new XmlScanException(Error.DuplicateProperty, "DEST", s.Position);
          // ScanEnum uses the same string map that WriteXml uses, so a written DEST reads back to
          // the same value.
          result.m_DEST = (PROCESS_DESIGN__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.PROCESS_DESIGN__SUBTYPES_ENUM_STR_map);
          bRequiredProperty_Value = true;
        }
        else
        {
          s.SyncValueL = "S";
          if( *((uint *) (s.STR_cache + s.STR_index)) == 0x3d0053u )
          {
            s.STR_index += 2;
            if( bProcessedProperty_S )
              throw new XmlScanException(Error.DuplicateProperty, "S", s.Position);
            result.m_S = s.ScanQuotedString();
            bProcessedProperty_S = true;
          }
          else
          {
            s.SyncValueL = "T";
            if( *((uint *) (s.STR_cache + s.STR_index)) == 0x3d0054u )
            {
              s.STR_index += 2;
              if( bProcessedProperty_T )
                throw new XmlScanException(Error.DuplicateProperty, "T", s.Position);
              result.m_T = s.ScanQuotedString();
              bProcessedProperty_T = true;
            }
            else
            {
              s.SyncValueL = "BASE";
              if( *((ushort *) s.STR_cache + s.STR_index + 1) == 65 && (((*((long *) (s.STR_cache + s.STR_index)) - 0x0045005300410042L) | (*((ushort *) s.STR_cache + s.STR_index + 4) - 0x3du)) == 0) )
              {
                s.STR_index += 5;
                if( bProcessedProperty_BASE )
                  throw new XmlScanException(Error.DuplicateProperty, "BASE", s.Position);
                result.m_BASE = s.ScanQuotedString();
                bProcessedProperty_BASE = true;
              }
              else
              {
                s.SyncValueL = "BLUEPRINT-VALUE";
                if( *((ushort *) s.STR_cache + s.STR_index + 1) == 76 && (((*((long *) (s.STR_cache + s.STR_index)) - 0x00450055004C0042L) | (*((long *) (s.STR_cache + s.STR_index + 4)) - 0x004E004900520050L) | (*((long *) (s.STR_cache + s.STR_index + 8)) - 0x00410056002D0054L) | (*((long *) (s.STR_cache + s.STR_index + 12)) - 0x003D00450055004CL)) == 0) )
                {
                  s.STR_index += 16;
                  if( bProcessedProperty_BLUEPRINT_VALUE )
                    throw new XmlScanException(Error.DuplicateProperty, "BLUEPRINT-VALUE", s.Position);
                  result.m_BLUEPRINT_VALUE = s.ScanQuotedString();
                  bProcessedProperty_BLUEPRINT_VALUE = true;
                }
                else
                {
                  s.SyncValueL = "INDEX";
                  if( *((ushort *) s.STR_cache + s.STR_index + 1) == 78 && (((*((long *) (s.STR_cache + s.STR_index)) - 0x00450044004E0049L) | (*((uint *) (s.STR_cache + s.STR_index + 4)) - 0x3d0058u)) == 0) )
                  {
                    s.STR_index += 6;
                    if( bProcessedProperty_INDEX )
                      throw new XmlScanException(Error.DuplicateProperty, "INDEX", s.Position);
                    result.m_INDEX = s.ScanQuotedString();
                    bProcessedProperty_INDEX = true;
                  }
                  else
                  {
                    // The loop ends at the end of the start tag: either '>' or a self-closing
                    // "/>". Neither is consumed here.
                    if( s.STR_cache[s.STR_index] == '>' || (s.STR_cache[s.STR_index] == '/' && *((ushort *) s.STR_cache + s.STR_index + 1) == 62) )
                      break;
                    // Any attribute not recognised above is passed to ScanUnknownAttribute and
                    // parsing continues.
                    s.ScanUnknownAttribute();
                  }
                }
              }
            }
          }
        }
      }
      while(true);
      s.SyncValueL = null;
      // A missing DEST is reported with the element type name, not the attribute name.
      if( !bRequiredProperty_Value )
        throw new XmlScanException(Error.MissingProperty, "COM-METHOD-GRANT-DESIGNPROCESS-DESIGN-REF", s.Position);
      bScanEndTag = true;
      // A '>' means a body follows. Otherwise, ScanTagEnd's result decides whether a body and end
      // tag follow.
      if( s.STR_cache[s.STR_index] == '>' )
        s.STR_index += 1;
      else
        bScanEndTag = s.ScanTagEnd();
      if( bScanEndTag )
      {
        string sText = s.ScanText();
        // For a self-closing element this step is skipped and Value stays null, unlike an empty
        // body, which gives the result of concatenating the scanned text.
        result.m_Value = sText + s.ScanRemainingText();
        s.MovePastBlanks();
      }
      else
      {
        s.MovePastBlanks();
      }
      return result;
    }
  }
}
