/*
 * Maps one checkpoint transition source reference element to and from XML text. ToXml and
 * WriteElement emit the start tag with the required DEST enum attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings, then the escaped text value. FromXml wraps a string in a
 * scanner and hands it to Scan, which fills a new instance from the attributes first and then from
 * the text content. Scan can also take a scanner that is already positioned after the element
 * name, and it reports through bScanEndTag whether content was read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CHECKPOINT_TRANSITIONSOURCE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CHECKPOINT_TRANSITIONSOURCE_REF : ARRefBase
  {
    #region Attribute fields

    /// <summary>
    /// Required attribute: Scan throws MissingAttr when it is absent, and WriteElement always
    /// writes a DEST attribute.
    /// </summary>
    protected SUPERVISION_CHECKPOINT__SUBTYPES_ENUM m_DEST;
    #endregion

    #region Value field

    /// <summary>
    /// Text content between the tags. It stays null when the element is self-closing or the value
    /// was never set, and then nothing is written between the tags.
    /// </summary>
    protected string m_Value;
    #endregion

    #region Attribute accessors

    public SUPERVISION_CHECKPOINT__SUBTYPES_ENUM DEST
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
    #endregion

    #region Value accessors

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
    #endregion

    #region Output serialisation methods

    /// <summary>
    /// Writes the element and then a CRLF, so consecutive elements land on separate lines.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      WriteElement(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Sets an upper bound of characters to reserve: fixed tag and attribute overhead, plus eight
      // characters for each character of every non-null string, which leaves room for escaping.
      // With sTag "SOURCE-REF" and all optional strings null, the bound is
      // 5+10+8+22+5+5+8+19+9+31+12 = 134. m_Value is not counted in the bound.
      int iMaxCapacity = 5 + sTag.Length + 8 + 22 + 5 + ((m_S != null)?((m_S.Length)*8):(0)) + 5 + ((m_T != null)?((m_T.Length)*8):(0)) + 8 + ((m_BASE != null)?((m_BASE.Length)*8):(0)) + 19 + ((m_BLUEPRINT_VALUE != null)?((m_BLUEPRINT_VALUE.Length)*8):(0)) + 9 + ((m_INDEX != null)?((m_INDEX.Length)*8):(0))+31+12;
      sbXml.EnsureCapacity((uint)iMaxCapacity);
      sbXml.Append((char)60);
      sbXml.Append(sTag);
      // xsi:type is added only when the caller's expected type name differs from this element's
      // own type.
      if(sType!="CHECKPOINT-TRANSITIONSOURCE-REF")
 	  		sbXml.Append (" xsi:type=\"CHECKPOINT-TRANSITIONSOURCE-REF\"");
      sbXml.Append(" DEST=\"");
      if((int)(m_DEST) < 1)
	  	sbXml.AppendRaw((EnumTables.SupervisionCheckpointSubtypes[(int)(m_DEST)]));
      sbXml.Append((char)34);
      // Each optional attribute is written only when its field is non-null, and its value is
      // escaped. An empty string still produces an empty attribute.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append((char)34);
      }

      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append((char)34);
      }

      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append((char)34);
      }

      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append((char)34);
      }

      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append((char)34);
      }

      // Closes the start tag with '>' and always writes a separate end tag, so the output is never
      // self-closing, even with a null value.
      sbXml.Append((char)62);
      if (m_Value != null) sbXml.AppendEscaped(m_Value);
      sbXml.AppendEndTag(sTag);
    }
    #endregion

    #region Input serialisation methods

    /// <summary>
    /// Parses one element from a string. The scanner is disposed when Scan returns or throws, and
    /// the end-tag flag is discarded.
    /// </summary>
    public static CHECKPOINT_TRANSITIONSOURCE_REF FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using (XmlScanner s = new XmlScanner(sXml, "SOURCE-REF", false))
      {
        bool bScanEndTag;
        return Scan(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Reads attributes in any order until '&gt;' or "/&gt;", then reads the text content, and
    /// returns the filled instance.
    /// </summary>
    internal static unsafe CHECKPOINT_TRANSITIONSOURCE_REF Scan(XmlScanner s, out bool bScanEndTag)
    {
      CHECKPOINT_TRANSITIONSOURCE_REF obj_this = new CHECKPOINT_TRANSITIONSOURCE_REF();
      bool bAttr_DEST = false;
      bool bAttr_S = false;
      bool bAttr_T = false;
      bool bAttr_BASE = false;
      bool bAttr_BLUEPRINT_VALUE = false;
      bool bAttr_INDEX = false;

      // scan attributes
      while (true)
      {
        s.SkipWhitespace();
        // Guarantees sixteen readable characters, the widest comparison below: the BLUEPRINT-VALUE
        // test reads four 64-bit words of four characters each and then advances 16.
        s.EnsureCapacity(16);
        s.m_Sequence = "DEST";
        // Tests the second character first as a cheap filter. It then subtracts constants from
        // packed character reads and ORs the differences, so the result is zero only when the
        // whole name and its '=' match.
        if ((s.m_Buffer+(s.m_ScanPos+1))->m_Char==(char)(69) && ((*(long*)(s.m_Buffer+s.m_ScanPos))-23644254530502724|(0+((*(s.m_Buffer+(s.m_ScanPos+4))).m_Char-(char)(61))))==(long)(0))
        {
          s.m_ScanPos+=5;
          // A repeated attribute throws DuplicatedAttr instead of overwriting the earlier value.
          if (bAttr_DEST)
            throw new XmlScanException(Error.DuplicatedAttr,"DEST",s.m_Context);
          obj_this.m_DEST = (SUPERVISION_CHECKPOINT__SUBTYPES_ENUM)(s.ReadEnumValue(EnumTables.SupervisionCheckpointSubtypes));
          bAttr_DEST = true;
        }
        else 
        {
          s.m_Sequence = "S";
          // A single-letter name is matched by reading two characters as one 32-bit value: the
          // letter in the low half and '=' (61) in the high half.
          if ((*(uint*)(s.m_Buffer+s.m_ScanPos))==(uint)(61<<16 | 83))
          {
            s.m_ScanPos+=2;
            if (bAttr_S)
              throw new XmlScanException(Error.DuplicatedAttr,"S",s.m_Context);
            obj_this.m_S = s.ReadAttributeValue();
            bAttr_S = true;
          }
          else 
          {
            s.m_Sequence = "T";
            if ((*(uint*)(s.m_Buffer+s.m_ScanPos))==(uint)(61<<16 | 84))
            {
              s.m_ScanPos+=2;
              if (bAttr_T)
                throw new XmlScanException(Error.DuplicatedAttr,"T",s.m_Context);
              obj_this.m_T = s.ReadAttributeValue();
              bAttr_T = true;
            }
            else 
            {
              s.m_Sequence = "BASE";
              if ((s.m_Buffer+(s.m_ScanPos+1))->m_Char==(char)(65) && ((*(long*)(s.m_Buffer+s.m_ScanPos))-19422129879580738|(0+((*(s.m_Buffer+(s.m_ScanPos+4))).m_Char-(char)(61))))==(long)(0))
              {
                s.m_ScanPos+=5;
                if (bAttr_BASE)
                  throw new XmlScanException(Error.DuplicatedAttr,"BASE",s.m_Context);
                obj_this.m_BASE = s.ReadAttributeValue();
                bAttr_BASE = true;
              }
              else 
              {
                s.m_Sequence = "BLUEPRINT-VALUE";
                if ((s.m_Buffer+(s.m_ScanPos+1))->m_Char==(char)(76) 
                    && (((*(long*)(s.m_Buffer+s.m_ScanPos))-19422138470236226) | ((*(long*)(s.m_Buffer+(s.m_ScanPos+4))) -21955361721417808) | ((*(long*)(s.m_Buffer+(s.m_ScanPos+8))) -18296242856329300) | ((*(long*)(s.m_Buffer+(s.m_ScanPos+12))) -17170269937664076)) == (long)(0))
                {
                  s.m_ScanPos+=16;
                  if (bAttr_BLUEPRINT_VALUE)
                    throw new XmlScanException(Error.DuplicatedAttr,"BLUEPRINT-VALUE",s.m_Context);
                  obj_this.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                  bAttr_BLUEPRINT_VALUE = true;
                }
                else 
                {
                  s.m_Sequence = "INDEX";
                  if ((s.m_Buffer+(s.m_ScanPos+1))->m_Char==(char)(78) && ((*(long*)(s.m_Buffer+s.m_ScanPos))-19422065455923273|((*(uint*)(s.m_Buffer+(s.m_ScanPos+4)))-3997784))==(long)(0))
                  {
                    s.m_ScanPos+=6;
                    if (bAttr_INDEX)
                      throw new XmlScanException(Error.DuplicatedAttr,"INDEX",s.m_Context);
                    obj_this.m_INDEX = s.ReadAttributeValue();
                    bAttr_INDEX = true;
                  }
                  else 
                  {
                    // Not a known attribute: the loop ends only at '>' or "/>", and any other
                    // attribute is skipped so scanning continues.
                    if ((*(s.m_Buffer+s.m_ScanPos)).m_Char==(char)(62) || ((*(s.m_Buffer+s.m_ScanPos))).m_Char==(char)(47) && (s.m_Buffer+(s.m_ScanPos+1))->m_Char==(char)(62))
                      break;
                    s.SkipAttribute();
                  }
                }
              }
            }
          }
        }
      }
      s.m_Sequence = null;
      // The error carries the element type name, not the attribute name.
      if (!bAttr_DEST) throw new XmlScanException(Error.MissingAttr,"CHECKPOINT-TRANSITIONSOURCE-REF",s.m_Context);
      
      // scan value/nested elements
      bScanEndTag = true;
      // A plain '>' is consumed here and content follows. Otherwise ScanStartTagEnd decides, and
      // when it returns false no text is read and Value stays null.
      if(((*(s.m_Buffer+(s.m_ScanPos)))).m_Char==(char)(62))
      { 
        s.m_ScanPos++;
      }
      else
        bScanEndTag = s.ScanStartTagEnd();

      if (bScanEndTag)
      {
        string tmp = s.ReadText();
        // The value is the first text chunk joined with any remaining text.
        obj_this.m_Value = (tmp + s.ReadRemainingText());

        s.SkipWhitespace();
      }
      else
        s.SkipWhitespace();

      return obj_this;
    }
    #endregion
  }
}
