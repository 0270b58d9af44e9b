/*
 * Writes and reads one reference element whose required DEST attribute holds an enum value and
 * whose text content holds Value. ToXml reserves writer space and emits the start tag with DEST
 * and with each optional S, T, BASE, BLUEPRINT-VALUE and INDEX attribute that is not null, then
 * the encoded text and the end tag. FromXml wraps a string in a scanner and hands it to
 * FromXml__Element, which reads attributes in any order, rejects repeats, requires DEST and then
 * reads the text. DEST is mapped through the same lookup table in both directions, so a written
 * table value parses back to the same enum.
 */
using XmlScannerMemory = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF_xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF : ARRefBase
  {
    protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
    
    protected string m_Value;

    public PROCESS_DESIGN__SUBTYPES_ENUM DEST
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
    #region Override Implementation of ToXml

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ToXml__Element(sbXml, sTag, sType);
      // The line break is written only by this public entry, so callers of ToXml__Element get the
      // element without a trailing newline.
      sbXml.Write('\r', '\n');
    }
    
    #endregion //Override Implementation of ToXml
    #region ToXml methods for element

    internal void ToXml__Element(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the output size from fixed amounts plus eight per character of each optional
      // string that is present. The fixed parts add up to 145, so a one-character tag with every
      // optional string null reserves 146, and an S of two characters adds 16 more.
      int iLen = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 60 + 12;
      sbXml.Reserve((uint)iLen);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The type attribute is emitted only when the caller's expected type differs from this
      // element's own type name.
      if (sType != "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPINGPROCESS-DESIGN-REF")
      {
        sbXml.Write(" xsi:type=\"SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPINGPROCESS-DESIGN-REF\"");
      }
      sbXml.Write(" DEST=\"");
      // The enum is written as its entry in the shared table only for values below 1; for any
      // other value DEST is written with empty quotes.
      if((int)m_DEST < 1)
        sbXml.Write(Tables.PROCESS_DESIGN__SUBTYPES_ENUMTable[(int)m_DEST]);
      sbXml.Write('"');
			if(m_S!=null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEncoded(m_S);
				sbXml.Write('"');
			}
			if(m_T!=null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEncoded(m_T);
				sbXml.Write('"');
			}
			if(m_BASE!=null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEncoded(m_BASE);
				sbXml.Write('"');
			}
			if(m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if(m_INDEX!=null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEncoded(m_INDEX);
				sbXml.Write('"');
			}
      sbXml.Write('>');
      // A null Value gives an element with no text between its tags.
      if (m_Value != null)
        sbXml.WriteEncoded(m_Value);
      sbXml.Write("</", sTag, ">");
    }

    #endregion //ToXml methods for element
    #region FromXml methods for element

    public static SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF FromXml(string sXml)
    {
      // The using block disposes the scanner once the element has been parsed, whether parsing
      // returns or throws.
      using (XmlScannerMemory s = new XmlScannerMemory(sXml, "PROCESS-DESIGN-REF", false))
      {
        bool bScanEndTag;
        return FromXml__Element(s, out bScanEndTag);
      }
    }

    internal static unsafe SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF FromXml__Element(XmlScannerMemory s, out bool bScanEndTag)
    {
      SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF xml = new SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF();
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      while (true)
      {
        s.EatWhiteSpace();
        s.Reserve(16);
        s.m_sAttribute = "DEST";
        // Each attribute test first checks a single character and then combines the differences of
        // several packed reads with OR, so the result is zero only when every part matches; on a
        // match the offset moves past the matched characters. The longest test below reads sixteen
        // characters past the offset, which is what the Reserve call above asks for.
        if (*(ushort*)(s.m_psz + s.m_iOffset + 1) == 69U && (*(ulong*)(s.m_psz + s.m_iOffset) - 23644254530502724UL | *(ushort*)(s.m_psz + s.m_iOffset + 4) - 61U) == 0UL)
        {
          s.m_iOffset += 5U;
          if (bDEST)
          {
            // Every attribute has its own flag, so a second occurrence throws instead of
            // overwriting the first value.
            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_iLine);
          }
					
          // Uses the same table that ToXml indexes into, which keeps the written and the parsed
          // enum values consistent.
          xml.m_DEST = (PROCESS_DESIGN__SUBTYPES_ENUM)s.ScanTableLookup(Tables.PROCESS_DESIGN__SUBTYPES_ENUMTable);
          bDEST = true;
        }
        else
        {
          s.m_sAttribute = "S";
          if (*(uint*)(s.m_psz + s.m_iOffset) == 3997779U)
          {
            s.m_iOffset += 2U;
            if (bS)
            {
              throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_iLine);
            }
					
            xml.m_S = s.ScanText();
            bS = true;
          }
          else
          {
            s.m_sAttribute = "T";
            if (*(uint*)(s.m_psz + s.m_iOffset) == 3997780U)
            {
              s.m_iOffset += 2U;
              if (bT)
              {
                throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_iLine);
              }
					
              xml.m_T = s.ScanText();
              bT = true;
            }
            else
            {
              s.m_sAttribute = "BASE";
              if (*(ushort*)(s.m_psz + s.m_iOffset + 1) == 65U && (*(ulong*)(s.m_psz + s.m_iOffset) - 19422129879580738UL | *(ushort*)(s.m_psz + s.m_iOffset + 4) - 61U) == 0UL)
              {
                s.m_iOffset += 5U;
                if (bBASE)
                {
                  throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_iLine);
                }
					
                xml.m_BASE = s.ScanText();
                bBASE = true;
              }
              else
              {
                s.m_sAttribute = "BLUEPRINT-VALUE";
                if (*(ushort*)(s.m_psz + s.m_iOffset + 1) == 76U && (*(ulong*)(s.m_psz + s.m_iOffset) - 19422138470236226UL | *(ulong*)(s.m_psz + s.m_iOffset + 4) - 21955361721417808UL | *(ulong*)(s.m_psz + s.m_iOffset + 8) - 18296242856329300UL | *(ulong*)(s.m_psz + s.m_iOffset + 12) - 17170269937664076UL) == 0UL)
                {
                  s.m_iOffset += 16U;
                  if (bBLUEPRINT_VALUE)
                  {
                    throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_iLine);
                  }
					
                  xml.m_BLUEPRINT_VALUE = s.ScanText();
                  bBLUEPRINT_VALUE = true;
                }
                else
                {
                  s.m_sAttribute = "INDEX";
                  if (*(ushort*)(s.m_psz + s.m_iOffset + 1) == 78U && (*(ulong*)(s.m_psz + s.m_iOffset) - 19422065455923273UL | *(uint*)(s.m_psz + s.m_iOffset + 4) - 3997784U) == 0UL)
                  {
                    s.m_iOffset += 6U;
                    if (bINDEX)
                    {
                      throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_iLine);
                    }
					
                    xml.m_INDEX = s.ScanText();
                    bINDEX = true;
                  }
                  else
                  {
                    // When no attribute matches, the loop ends if the input meets this stop test;
                    // any other input is passed over by SkipUnknown and scanning continues.
                    if (*(ushort*)(s.m_psz + s.m_iOffset) == 62U || *(ushort*)(s.m_psz + s.m_iOffset) == 47U && *(ushort*)(s.m_psz + s.m_iOffset + 1) == 62U)
                      break;
                    s.SkipUnknown();
                  }
                }
              }
            }
          }
        }
      }
      // m_sAttribute is set before each test in the loop and cleared here once attribute scanning
      // is finished.
      s.m_sAttribute = null;
      // DEST is the only attribute that must be present; the error names the element rather than
      // the attribute.
      if (!bDEST)
        throw new XmlScanException(Error.MissingAttribute, "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPINGPROCESS-DESIGN-REF", s.m_iLine);
      bScanEndTag = true;
      // A start tag closed at this point is consumed; otherwise ScanEndTagStart is called, and its
      // result decides whether any text content is read.
      if (s.m_psz[s.m_iOffset] == '>')
      {
        s.m_iOffset += 1;
      }
      else
      {
        bScanEndTag = s.ScanEndTagStart();
      }
      if (bScanEndTag)
      {
        string str = s.ScanTextFallback();
        // The text is joined from two scanner calls; when no content is read, Value stays null.
        xml.m_Value = str + s.ScanText__2();
        s.EatWhiteSpace();
      }
      else
      {
        s.EatWhiteSpace();
      }
      return xml;
    }

    #endregion //FromXml methods for element
  }
}
