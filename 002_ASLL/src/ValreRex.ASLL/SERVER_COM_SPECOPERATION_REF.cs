/*
 * Writes and reads an element shaped like the getter reference, except that DEST uses
 * CLIENT_SERVER_OPERATION__SUBTYPES_ENUM and the name table
 * EnumNames.ClientServerOperationSubtypes. Writing goes through ToXml into WriteXmlElement.
 * Reading goes through FromXml into FromScanner, which loops over attribute names until the tag
 * ends and then reads the text content.
 */
using ValreRex.Xml.Dialects.File_SERVER_COM_SPECOPERATION_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  public partial class SERVER_COM_SPECOPERATION_REF : ARRefBase
  {
    /// <summary>
    /// Required on input; it is written by looking its value up in
    /// EnumNames.ClientServerOperationSubtypes.
    /// </summary>
    protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Holds the leading text joined to the remaining content when parsed; stays null when no
    /// content is scanned.
    /// </summary>
    protected string m_Value;

    public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST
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

    public SERVER_COM_SPECOPERATION_REF()
    {
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      WriteXmlElement(sbXml, sTag, sType);
      // The line break comes after the end tag written by WriteXmlElement.
      sbXml.Write('\r', '\n');
    }

    internal unsafe void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate with a larger fixed part than the getter element. With a 3-character tag and
      // all optional strings null, it totals 125, and each non-null attribute adds 8 per
      // character.
      var iSize = 5 + sTag.Length + 8 + 23 + 5 + (m_S is not null ? m_S.Length * 8 : 0) + 5 + (m_T is not null ? m_T.Length * 8 : 0) + 8 + (m_BASE is not null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE is not null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX is not null ? m_INDEX.Length * 8 : 0) + 28 + 12;
      sbXml.Ensure((uint)iSize);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The type annotation is skipped when the caller already expects this element type.
      if (sType != "SERVER-COM-SPECOPERATION-REF")
      {
        sbXml.Write(" xsi:type=\"SERVER-COM-SPECOPERATION-REF\"");
      }
      sbXml.Write(" DEST=\"");
      // Values of 1 or more skip the name lookup and leave the DEST quotes empty.
      if ((int)m_DEST < 1)
      {
        sbXml.WriteRaw(EnumNames.ClientServerOperationSubtypes[(int)m_DEST]);
      }  
      sbXml.Write('"');
      if (m_S is not null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.Write('"');
      }
      if (m_T is not null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.Write('"');
      }
      if (m_BASE is not null)
      {
        sbXml.Write(" BASE=\"");
        sbXml.WriteEscaped(m_BASE);
        sbXml.Write('"');
      }
      if (m_BLUEPRINT_VALUE is not null)
      {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
        sbXml.Write('"');
      }
      if (m_INDEX is not null)
      {
        sbXml.Write(" INDEX=\"");
        sbXml.WriteEscaped(m_INDEX);
        sbXml.Write('"');
      }
      sbXml.Write('>');
      if (m_Value is not null)
      {
        sbXml.WriteEscaped(m_Value);
      }
      sbXml.WriteEndTag(sTag);
      return;
    }

    public static SERVER_COM_SPECOPERATION_REF FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using var s = new global::Native.XmlStreamScanner(sXml, "OPERATION-REF", false);
      // FromScanner's end-tag flag is not used here; the using declaration disposes the scanner on
      // return.
      return FromScanner(s, out var bScanEndTag);
    }

    internal static unsafe SERVER_COM_SPECOPERATION_REF FromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      var o = new SERVER_COM_SPECOPERATION_REF();
      // The seen-flags drive both the duplicate check inside the loop and the required-DEST check
      // after it.
      var bDEST = false;
      var bS = false;
      var bT = false;
      var bBASE = false;
      var bBLUEPRINT_VALUE = false;
      var bINDEX = false;
      while (true)
      {
        s.SkipWhitespace();
        // Every comparison below stays within these 16 characters; the longest one reads four
        // 8-byte blocks.
        s.Ensure(16);
        s.CurrentAttribute = "DEST";
        // The second character is tested first so most non-matching names fail before the wide
        // comparison; a match advances Pos by 5.
        if (s.Chars[s.Pos + 1] == 'E' && (*(long*)(s.Chars + s.Pos) - 23644254530502724L | (long)(s.Chars[s.Pos + 4] - 61)) == 0L)
        {
          s.Pos += 5;
          if (bDEST)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.ErrorPosition);
          }
          o.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)s.ReadEnum(EnumNames.ClientServerOperationSubtypes);
          bDEST = true;
          continue;
        }
        s.CurrentAttribute = "S";
        if (*(uint*)(s.Chars + s.Pos) == 3997779u)
        {
          s.Pos += 2;
          if (bS)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.ErrorPosition);
          }
          o.m_S = s.ReadAttributeValue();
          bS = true;
          continue;
        }
        s.CurrentAttribute = "T";
        if (*(uint*)(s.Chars + s.Pos) == 3997780u)
        {
          s.Pos += 2;
          if (bT)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.ErrorPosition);
          }
          o.m_T = s.ReadAttributeValue();
          bT = true;
          continue;
        }
        s.CurrentAttribute = "BASE";
        if (s.Chars[s.Pos + 1] == 'A' && (*(long*)(s.Chars + s.Pos) - 19422129879580738L | (long)(s.Chars[s.Pos + 4] - 61)) == 0L)
        {
          s.Pos += 5;
          if (bBASE)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.ErrorPosition);
          }
          o.m_BASE = s.ReadAttributeValue();
          bBASE = true;
          continue;
        }
        s.CurrentAttribute = "BLUEPRINT-VALUE";
        // Four 8-byte reads compare 16 characters at once, and Pos advances by the full 16 on a
        // match.
        if (s.Chars[s.Pos + 1] == 'L' && (*(long*)(s.Chars + s.Pos) - 19422138470236226L | *(long*)(s.Chars + s.Pos + 4) - 21955361721417808L | *(long*)(s.Chars + s.Pos + 8) - 18296242856329300L | *(long*)(s.Chars + s.Pos + 12) - 17170269937664076L) == 0L)
        {
          s.Pos += 16;
          if (bBLUEPRINT_VALUE)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.ErrorPosition);
          }
          o.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
          bBLUEPRINT_VALUE = true;
          continue;
        }
        s.CurrentAttribute = "INDEX";
        // One 8-byte read plus one 4-byte read cover 6 characters, which Pos then skips.
        if (s.Chars[s.Pos + 1] == 'N' && (*(long*)(s.Chars + s.Pos) - 19422065455923273L | (long)(*(uint*)(s.Chars + s.Pos + 4) - 3997784u)) == 0L)
        {
          s.Pos += 6;
          if (bINDEX)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.ErrorPosition);
          }
          o.m_INDEX = s.ReadAttributeValue();
          bINDEX = true;
          continue;
        }
        if (s.Chars[s.Pos] == '>' || (s.Chars[s.Pos] == '/' && s.Chars[s.Pos + 1] == '>'))
        {
          break;
        }
        // Unknown attributes are skipped rather than rejected.
        s.SkipAttribute();
      }
      s.CurrentAttribute = null;
      if (!bDEST)
      {
        // The message names the element type, not the missing DEST attribute.
        throw new XmlScanException(Error.MissingAttribute, "SERVER-COM-SPECOPERATION-REF", s.ErrorPosition);
      }
      bScanEndTag = true;
      if (s.Chars[s.Pos] == '>')
      {
        s.Pos++;
      }
      else
      {
        // Called when the tag did not end with a plain '>'; its result decides whether content is
        // read.
        bScanEndTag = s.ReadTagEnd();
      }
      if (bScanEndTag)
      {
        // Value joins the leading text and the content; trailing whitespace is skipped on both
        // paths.
        var struStack = s.ReadLeadingText();
        o.m_Value = struStack + s.ReadContent();
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }
      return o;
    }

  }

}
