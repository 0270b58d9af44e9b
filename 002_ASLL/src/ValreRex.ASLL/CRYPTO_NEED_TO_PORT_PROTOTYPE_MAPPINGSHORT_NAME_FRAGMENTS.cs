/*
 * Reads and writes two XML element shapes: a wrapper holding a list of SHORT-NAME-FRAGMENT
 * children, and a reference element with a required DEST attribute, optional string attributes and
 * text content. Writing goes from the public ToXml, which adds a trailing CRLF, to
 * ToXmlIteratorSafe, which reserves writer space and emits the tag, its attributes and its
 * children. Reading goes from FromXml, which opens a Scanner on the string, to
 * FromXmlIteratorSafe, which moves through the scanner's UTF-16 buffer using its shared Position
 * and Depth. Each FromXmlIteratorSafe reports through bScanEndTag whether an end tag still
 * follows, and the caller consumes that end tag.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS;
using System;

using System.Collections.Generic;




using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  public partial class CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null until it is assigned or the first child is parsed, so an element with no children
    /// reads back as a null list rather than an empty one.
    /// </summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    
    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get
      {
        return m_SHORT_NAME_FRAGMENT;
      }
      set
      {
        m_SHORT_NAME_FRAGMENT = value;
      }
    }

    
    /// <summary>
    /// Public entry point: runs RuntimeGuard.Check, writes the element, then ends the line with
    /// CRLF.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeGuard.Check();
      ToXmlIteratorSafe(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlIteratorSafe(XmlStreamWriter sbXml, string sTag)
    {
      // The reservation covers the opening tag, '<' plus the tag plus '>' and CRLF; for a 10-char
      // tag it reserves 15 chars.
      int dwBookmark0 = 5 + sTag.Length;
      sbXml.Reserve((uint) dwBookmark0);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
        {
          // Null entries in the list are skipped, so they leave no trace in the output.
          if (fragment != null)
          {
            fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// The bScanEndTag result is discarded here, so the root element's own end tag is not consumed
    /// by this call.
    /// </summary>
    public static CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using (Scanner s = new Scanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool noop0;
        return FromXmlIteratorSafe(s, out noop0);
      }
    }
    
    /// <summary>
    /// Expects Position to sit just after the tag name; returns with Position after the content,
    /// leaving the end tag for the caller when bScanEndTag is true.
    /// </summary>
    internal unsafe static CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXmlIteratorSafe(Scanner s, out bool bScanEndTag)
    {
      CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS me7 = new CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // A '>' right here means content follows; any other char is resolved by ScanContentStart,
      // and a false result skips the child loop entirely.
      if (*((ushort*) s.Buffer + s.Position) == '>')
      {
        s.Position++;
      }
      else
      {
        bScanEndTag = s.ScanContentStart();
      }
      if (bScanEndTag)
      {
        // Depth and the ExpectedChildTags slot for the new depth are shared scanner state; the
        // matching Depth-- below must run before returning.
        s.Depth++;
        s.ExpectedChildTags[s.Depth] = "SHORT-NAME-FRAGMENT";
        while (true)
        {
          s.SkipWhitespace();
          // Makes at least 21 chars readable: the check below reads offsets 0 to 19, and
          // IsTagNameEnd looks at offset 20.
          s.Reserve(21);
          // Compares the buffer several chars at a time against fixed constants, OR-ing the
          // differences so that any mismatch, or a name that runs on past offset 20, ends the
          // loop.
          if (*((ushort*) s.Buffer + s.Position) != '<' || *((ushort*) s.Buffer + s.Position + 1U) != 'S' || ((*((long*) ((ushort*) s.Buffer + s.Position + 1U)) - 23081287397408851L) | (*((long*) ((ushort*) s.Buffer + s.Position + 5U)) - 18296208496590932L) | (*((long*) ((ushort*) s.Buffer + s.Position + 9U)) - 19703441647796301L) | (*((long*) ((ushort*) s.Buffer + s.Position + 13U)) - 21673878153658450L) | (long) (*((uint*) ((ushort*) s.Buffer + s.Position + 17U)) - 5111877U) | (long) (uint) (*((ushort*) s.Buffer + s.Position + 19U) - 84)) != 0 ||
              !s.IsTagNameEnd(20U))
          {
            break;
          }
          // Steps past the 20 chars just matched, so the child parser starts right after the tag
          // name.
          s.Position += 20U;
          if (me7.m_SHORT_NAME_FRAGMENT == null)
          {
            me7.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
          }
          bool noop0;
          me7.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlIteratorSafe(s, out noop0));
          // The child left its end tag unread, so it is matched and consumed here; a mismatch
          // throws through ThrowEndTagMismatch.
          if (noop0)
          {
            // Needs 22 chars: the end-tag compare reads offsets 0 to 20, and offset 21 is checked
            // for '>' after the advance.
            s.Reserve(22);
            if (((long) (*((uint*) ((ushort*) s.Buffer + s.Position)) - 3080252U) | (*((long*) ((ushort*) s.Buffer + s.Position + 2U)) - 23081287397408851L) | (*((long*) ((ushort*) s.Buffer + s.Position + 6U)) - 18296208496590932L) | (*((long*) ((ushort*) s.Buffer + s.Position + 10U)) - 19703441647796301L) | (*((long*) ((ushort*) s.Buffer + s.Position + 14U)) - 21673878153658450L) | (long) (*((uint*) ((ushort*) s.Buffer + s.Position + 18U)) - 5111877U) | (long) (uint) (*((ushort*) s.Buffer + s.Position + 20U) - 84)) != 0)
            {
              s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
            }
            s.Position += 21U;
            if (*((ushort*) s.Buffer + s.Position) == '>')
            {
              s.Position++;
            }
            else
            {
              // Anything other than an immediate '>' is passed over by SkipToTagEnd.
              s.SkipToTagEnd();
            }
          }
        }
        if (me7.m_SHORT_NAME_FRAGMENT != null)
        {
          // Drops spare list capacity once parsing is done; the list is never empty here, since it
          // is created only on the first child.
          me7.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        s.Depth--;
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }
      return me7;
    }
  };
  
  public partial class CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGPORT_PROTOTYPE_REF: ARRefBase
  {
    /// <summary>
    /// Written out as an index into the token table, so only values below 6 produce text.
    /// </summary>
    protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    
    protected string m_Value;
    
    public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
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
    /// Overrides the ARRefBase writer; sType names the type the parent expects, which decides
    /// whether xsi:type is written.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      ToXmlIteratorSafe(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlIteratorSafe(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // An upper-bound estimate: fixed room for the markup plus 8 chars per char of each non-null
      // optional attribute. With no optional attributes and an 18-char tag it reserves 18 + 158 =
      // 176.
      int dwBookmark0 = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 55 + 12;
      sbXml.Reserve((uint) dwBookmark0);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is emitted only when the expected type differs from this class's own name.
      if (sType != "CRYPTO-NEED-TO-PORT-PROTOTYPE-MAPPINGPORT-PROTOTYPE-REF")
      {
        sbXml.Append(" xsi:type=\"CRYPTO-NEED-TO-PORT-PROTOTYPE-MAPPINGPORT-PROTOTYPE-REF\"");
      }
      sbXml.Append(" DEST=\"");
      // A DEST value of 6 or more writes an empty DEST="" rather than indexing past the table.
      if (((int) (m_DEST)) < 6)
      {
        sbXml.AppendToken(TokenStringEncoding.PORT_PROTOTYPE__SUBTYPES_ENUM_Indices[(int) m_DEST]);
      }
      sbXml.Append('\"');
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('\"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('\"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('\"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('\"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('\"');
      }
      sbXml.Append('>');
      if (m_Value != null)
      {
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }

    public static CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGPORT_PROTOTYPE_REF FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using (Scanner s = new Scanner(sXml, "PORT-PROTOTYPE-REF", false))
      {
        bool noop0;
        return FromXmlIteratorSafe(s, out noop0);
      }
    }
    
    /// <summary>
    /// Scans attributes in any order until '&gt;' or '/&gt;', then reads the text content; an
    /// attribute given twice throws XmlAttributeNameMayOccurOnlyOnce.
    /// </summary>
    internal unsafe static CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGPORT_PROTOTYPE_REF FromXmlIteratorSafe(Scanner s, out bool bScanEndTag)
    {
      CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGPORT_PROTOTYPE_REF me7 = new CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGPORT_PROTOTYPE_REF();
      bool seenDEST = false;
      bool seenS = false;
      bool seenT = false;
      bool seenBASE = false;
      bool seenBLUEPRINT_VALUE = false;
      bool seenINDEX = false;
      for (;;)
      {
        s.SkipWhitespace();
        s.Reserve(16);
        // CurrentAttribute names the candidate being tested and is updated before each compare; it
        // is cleared after the loop.
        s.CurrentAttribute = "DEST";
        // The single-char test at offset 1 is a cheap prefilter before the wider compare of the
        // name plus the char after it.
        if (*((ushort*) s.Buffer + s.Position + 1U) == 'E' && ((*((long*) ((ushort*) s.Buffer + s.Position)) - 23644254530502724L) | (long) (uint) (*((ushort*) s.Buffer + s.Position + 4U) - 61)) == 0)
        {
          s.Position += 5U;
          if (seenDEST)
          {
            throw new XmlScanException(Error.XmlAttributeNameMayOccurOnlyOnce, "DEST", s.Location);
          }
          me7.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM) s.ReadEnumAttribute(TokenStringEncoding.PORT_PROTOTYPE__SUBTYPES_ENUM_Indices);
          seenDEST = true;
        }
        else
        {
          s.CurrentAttribute = "S";
          // The one-letter names S and T are matched with a single 32-bit read covering two chars,
          // then skipped by 2.
          if (*((uint*) ((ushort*) s.Buffer + s.Position)) == 3997779U)
          {
            s.Position += 2U;
            if (seenS)
            {
              throw new XmlScanException(Error.XmlAttributeNameMayOccurOnlyOnce, "S", s.Location);
            }
            me7.m_S = s.ReadAttributeValue();
            seenS = true;
          }
          else
          {
            s.CurrentAttribute = "T";
            if (*((uint*) ((ushort*) s.Buffer + s.Position)) == 3997780U)
            {
              s.Position += 2U;
              if (seenT)
              {
                throw new XmlScanException(Error.XmlAttributeNameMayOccurOnlyOnce, "T", s.Location);
              }
              me7.m_T = s.ReadAttributeValue();
              seenT = true;
            }
            else
            {
              s.CurrentAttribute = "BASE";
              if (*((ushort*) s.Buffer + s.Position + 1U) == 'A' && ((*((long*) ((ushort*) s.Buffer + s.Position)) - 19422129879580738L) | (long) (uint) (*((ushort*) s.Buffer + s.Position + 4U) - 61)) == 0)
              {
                s.Position += 5U;
                if (seenBASE)
                {
                  throw new XmlScanException(Error.XmlAttributeNameMayOccurOnlyOnce, "BASE", s.Location);
                }
                me7.m_BASE = s.ReadAttributeValue();
                seenBASE = true;
              }
              else
              {
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (*((ushort*) s.Buffer + s.Position + 1U) == 'L' && ((*((long*) ((ushort*) s.Buffer + s.Position)) - 19422138470236226L) | (*((long*) ((ushort*) s.Buffer + s.Position + 4U)) - 21955361721417808L) | (*((long*) ((ushort*) s.Buffer + s.Position + 8U)) - 18296242856329300L) | (*((long*) ((ushort*) s.Buffer + s.Position + 12U)) - 17170269937664076L)) == 0)
                {
                  s.Position += 16U;
                  if (seenBLUEPRINT_VALUE)
                  {
                    throw new XmlScanException(Error.XmlAttributeNameMayOccurOnlyOnce, "BLUEPRINT-VALUE", s.Location);
                  }
                  me7.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                  seenBLUEPRINT_VALUE = true;
                }
                else
                {
                  s.CurrentAttribute = "INDEX";
                  if (*((ushort*) s.Buffer + s.Position + 1U) == 'N' && ((*((long*) ((ushort*) s.Buffer + s.Position)) - 19422065455923273L) | (long) (*((uint*) ((ushort*) s.Buffer + s.Position + 4U)) - 3997784U)) == 0)
                  {
                    s.Position += 6U;
                    if (seenINDEX)
                    {
                      throw new XmlScanException(Error.XmlAttributeNameMayOccurOnlyOnce, "INDEX", s.Location);
                    }
                    me7.m_INDEX = s.ReadAttributeValue();
                    seenINDEX = true;
                  }
                  else
                  {
                    // The loop ends only at '>' or '/>', and each unrecognised attribute is passed
                    // to SkipAttribute.
                    if (*((ushort*) s.Buffer + s.Position) == '>' || (*((ushort*) s.Buffer + s.Position) == '/' && *((ushort*) s.Buffer + s.Position + 1U) == '>'))
                    {
                      break;
                    }
                    s.SkipAttribute();
                  }
                }
              }
            }
          }
        }
      }
      s.CurrentAttribute = null;
      // DEST is the only required attribute; without it the read fails, even when the other fields
      // were filled.
      if (!seenDEST)
      {
        throw new XmlScanException(Error.XmlRequiredAttributeMissing, "CRYPTO-NEED-TO-PORT-PROTOTYPE-MAPPINGPORT-PROTOTYPE-REF", s.Location);
      }
      bScanEndTag = true;
      // '>' means text content follows; otherwise ScanValueStart decides, and a false result
      // leaves m_Value null.
      if (*((ushort*) s.Buffer + s.Position) == '>')
      {
        s.Position++;
      }
      else
      {
        bScanEndTag = s.ScanValueStart();
      }
      if (bScanEndTag)
      {
        string sSave0 = s.ReadText();
        // The value is the result of ReadText joined with the result of ReadTextToEndTag;
        // bScanEndTag stays true so that the caller consumes the end tag.
        me7.m_Value = sSave0 + s.ReadTextToEndTag();
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }
      return me7;
    }
  };
}
