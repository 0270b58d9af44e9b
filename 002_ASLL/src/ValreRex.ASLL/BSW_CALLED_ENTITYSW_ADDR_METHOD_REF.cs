/*
 * Writes and reads one reference element with a required DEST enum attribute, optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content kept in Value. ToXml writes
 * the attributes in that fixed order, adds an xsi:type marker when needed, and then writes the
 * content and the end tag. FromXmlInternal loops over the attributes and tests each name by
 * comparing raw characters in a fixed order. It rejects duplicate and unknown names and requires
 * DEST, then reads the content and the end tag into Value. The scanner's Attribute property holds
 * the name under test during the loop and is cleared afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYSW_ADDR_METHOD_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class BSW_CALLED_ENTITYSW_ADDR_METHOD_REF : ARRefBase
  {
    /// <summary>
    /// Required on parse: FromXmlInternal throws a MissingAttribute error when DEST is absent.
    /// </summary>
    protected SW_ADDR_METHOD__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Holds the element's text content. When it is null, the element is written with an empty
    /// body.
    /// </summary>
    protected string m_Value;

    public SW_ADDR_METHOD__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

    public string Value { get => m_Value; set => m_Value = value; }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.AppendSequence('\r', '\n');
    }

    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This is only a size hint, and each optional string counts 8 per character. With an
      // 18-character tag and every optional attribute null, the sum is 5+18+8+14+5+5+8+19+9+35+12
      // = 138.
      int nLength = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 35 + 12;
      sbXml.SetCapacityAdditional((uint) nLength);
      sbXml.Append('<');
      sbXml.Append(sTag);

      // The xsi:type marker with this type's name is written only when the caller's expected type
      // name differs from it.
      if (sType != "BSW-CALLED-ENTITYSW-ADDR-METHOD-REF")
        sbXml.Append(" xsi:type=\"BSW-CALLED-ENTITYSW-ADDR-METHOD-REF\"");

      sbXml.Append(" DEST=\"");

      // The DEST text is written only when the enum's integer value is below 1. For any other
      // value, DEST="" is written.
      if ((int) m_DEST < 1)
        sbXml.Append(DATA_CE_TRACEEXT__SUBTYPES_ENUM_CONVERT.m_Values[(uint) m_DEST]);

      sbXml.Append('"');

      // Each optional attribute is written only when it is non-null, and its text passes through
      // AppendEncoded. An empty string is still written, as an empty attribute.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEncoded(m_S);
        sbXml.Append('"');
      }

      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEncoded(m_T);
        sbXml.Append('"');
      }

      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEncoded(m_BASE);
        sbXml.Append('"');
      }

      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEncoded(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }

      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEncoded(m_INDEX);
        sbXml.Append('"');
      }

      sbXml.Append('>');
      if (m_Value != null)
        sbXml.AppendEncoded(m_Value);

      sbXml.AppendEndTag(sTag);
    }

    public static BSW_CALLED_ENTITYSW_ADDR_METHOD_REF FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (XmlScanner s = new XmlScanner(sXml, "SW-ADDR-METHOD-REF", false))
        return FromXmlInternal(s, out bool _);
    }

    internal static BSW_CALLED_ENTITYSW_ADDR_METHOD_REF FromXmlInternal(XmlScanner s, out bool bScanEndTag)
    {
      BSW_CALLED_ENTITYSW_ADDR_METHOD_REF v = new BSW_CALLED_ENTITYSW_ADDR_METHOD_REF();

      unsafe
      {
        // One flag per attribute, so a second occurrence of the same name throws
        // DuplicateAttribute instead of overwriting the first.
        bool bDEST = false;
        bool bS = false;
        bool bT = false;
        bool bBASE = false;
        bool bBLUEPRINT_VALUE = false;
        bool bINDEX = false;

        for (;;)
        {
          s.SkipSpaceAndComment();
          // The longest name test, for BLUEPRINT-VALUE, reads a long at Position+12 that covers up
          // to +15. That is why 16 characters must be readable.
          s.CheckReadable(16);
          // Attribute is set to each candidate name before its test and reset to null once the
          // loop ends.
          s.Attribute = "DEST";
          // This is the same packed comparison as the other tests: the differences are OR-ed and a
          // zero result means a match. The advance that follows skips the matched name and the
          // character after it.
          if (*(ushort*) (s.Pointer + (s.Position + 1) * 2) == 69 && (*(long*) (s.Pointer + s.Position * 2) - 23644254530502724L | (*(ushort*) (s.Pointer + (s.Position + 4) * 2) - 61)) == 0)
          {
            s.Position += 5;

            if (bDEST)
              throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_nLine);

            // The attribute text is looked up in the m_Values table, and the resulting index is
            // cast to the enum.
            v.m_DEST = (SW_ADDR_METHOD__SUBTYPES_ENUM) s.ScanEnumAttribute(DATA_CE_TRACEEXT__SUBTYPES_ENUM_CONVERT.m_Values);
            bDEST = true;
          }
          else
          {
            s.Attribute = "S";
            if (*(uint*) (s.Pointer + s.Position * 2) == 3997779)
            {
              s.Position += 2;

              if (bS)
                throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_nLine);

              v.m_S = s.ScanAttributeContent();
              bS = true;
            }
            else
            {
              s.Attribute = "T";
              if (*(uint*) (s.Pointer + s.Position * 2) == 3997780)
              {
                s.Position += 2;

                if (bT)
                  throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_nLine);

                v.m_T = s.ScanAttributeContent();
                bT = true;
              }
              else
              {
                s.Attribute = "BASE";
                if (*(ushort*) (s.Pointer + (s.Position + 1) * 2) == 65 && (*(long*) (s.Pointer + s.Position * 2) - 19422129879580738L | (*(ushort*) (s.Pointer + (s.Position + 4) * 2) - 61)) == 0)
                {
                  s.Position += 5;

                  if (bBASE)
                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_nLine);

                  v.m_BASE = s.ScanAttributeContent();
                  bBASE = true;
                }
                else
                {
                  s.Attribute = "BLUEPRINT-VALUE";
                  if (*(ushort*) (s.Pointer + (s.Position + 1) * 2) == 76 && (*(long*) (s.Pointer + s.Position * 2) - 19422138470236226L | *(long*) (s.Pointer + (s.Position + 4) * 2) - 21955361721417808L | *(long*) (s.Pointer + (s.Position + 8) * 2) - 18296242856329300L | *(long*) (s.Pointer + (s.Position + 12) * 2) - 17170269937664076L) == 0)
                  {
                    s.Position += 16;

                    if (bBLUEPRINT_VALUE)
                      throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_nLine);

                    v.m_BLUEPRINT_VALUE = s.ScanAttributeContent();
                    bBLUEPRINT_VALUE = true;
                  }
                  else
                  {
                    s.Attribute = "INDEX";
                    if (*(ushort*) (s.Pointer + (s.Position + 1) * 2) == 78 && (*(long*) (s.Pointer + s.Position * 2) - 19422065455923273L | ((long) (ulong) (*(uint*) (s.Pointer + (s.Position + 4) * 2) - 3997784))) == 0)
                    {
                      s.Position += 6;

                      if (bINDEX)
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_nLine);

                      v.m_INDEX = s.ScanAttributeContent();
                      bINDEX = true;
                    }
                    else
                    {
                      // No known name matched here. A '>' (62), or '/' (47) followed by '>', ends
                      // the attribute list. Anything else is reported as an unknown attribute.
                      if (*(ushort*) (s.Pointer + s.Position * 2) == 62 || *(ushort*) (s.Pointer + s.Position * 2) == 47 && *(ushort*) (s.Pointer + (s.Position + 1) * 2) == 62)
                        break;

                      s.ThrowUnknownAttributeError();
                    }
                  }
                }
              }
            }
          }
        }

        s.Attribute = null;

        // The error names the element's type rather than the missing attribute.
        if (!bDEST)
          throw new XmlScanException(Error.MissingAttribute, "BSW-CALLED-ENTITYSW-ADDR-METHOD-REF", s.m_nLine);

        bScanEndTag = true;
        // A '>' at the cursor is consumed. Otherwise SearchForContentEndChar decides, and a false
        // result leaves Value null.
        if (*(ushort*) (s.Pointer + s.Position * 2) == 62)
          ++s.Position;
        else
          bScanEndTag = s.SearchForContentEndChar();

        if (bScanEndTag)
        {
          string s2 = s.ScanContent();
          // Value becomes the scanned content with the string returned by ScanEndTag appended.
          v.m_Value = s2 + s.ScanEndTag();

          s.SkipSpaceAndComment();
        }
        else
          s.SkipSpaceAndComment();

        // The cursor is returned after any trailing whitespace and comments.
        return v;
      }
    }
  }
}
