/*
 * Serializes one reference element to XML text and parses it back from a byte-level scanner.
 * ToXml1 reserves buffer space, then writes the start tag with the required DEST attribute, any
 * non-null S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, the escaped Value text and the end
 * tag, and ToXml adds a CR LF after it. FromXml(string) wraps the text in a scanner that it
 * disposes and passes it to the scanner overload. That overload reads attributes in any order into
 * a new instance, then reads the element content into Value. DEST is written and read through the
 * same name table in Static_c.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_TIMINGECU_CONFIGURATION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /*
    <xs:attribute name="DEST" use="required">
      <xs:simpleType>
        <xs:union memberTypes="ecuc-value-collection__subTypes-enum local:enum-value--enum"/>
      </xs:simpleType>
    </xs:attribute>
    <xs:attribute name="S" type="local:string-value--string" use="optional"/>
    <xs:attribute name="T" type="local:string-value--string" use="optional"/>
    <xs:attribute name="BASE" type="local:string-value--string" use="optional"/>
    <xs:attribute name="BLUEPRINT-VALUE" type="local:string-value--string" use="optional"/>
    <xs:attribute name="INDEX" type="local:string-value--string" use="optional"/>
    <xs:element name="ECU-TIMINGECU-CONFIGURATION-REF" type="local:ECU-TIMINGECU-CONFIGURATION-REF_Type"/>
  */
  /// <summary>
  /// GEN-CLASS.
  /// </summary>
  public partial class ECU_TIMINGECU_CONFIGURATION_REF : ARRefBase
  {
    #region Members
    //----------------------------------------------------------------
    // Class members
    //----------------------------------------------------------------
    /// <summary>
    /// GEN-PROP.
    /// </summary>
    protected ECUC_VALUE_COLLECTION__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// GEN-PROP.
    /// </summary>
    protected string m_Value;
    #endregion Members

    #region Properties
    //----------------------------------------------------------------
    //	Class operator properties
    //----------------------------------------------------------------
    /// <summary>
    /// GEN-PROP.
    /// </summary>
    public ECUC_VALUE_COLLECTION__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    /// <summary>
    /// GEN-PROP.
    /// </summary>
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }
    #endregion Properties

    #region Methods
    //----------------------------------------------------------------
    // Class methods
    //----------------------------------------------------------------
    /// <summary>
    /// GEN-METH.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // ToXml1 writes the element without any line break; this wrapper adds the CR LF after it.
      ToXml1(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
    {
      //-----------------------------------------------------------
      // Calculate new string length and resize input buffer.
      //-----------------------------------------------------------
      int nNewStrLen = 5 + sTag.Length // tag + space + 2 braces
        + 8 + 21 +
        5 + (null == m_S ? 0 : m_S.Length* 8) + 5 + (null == m_T ? 0 : m_T.Length* 8) + 8 + (null == m_BASE ? 0 : m_BASE.Length* 8) + 19 + (null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length* 8) + 9 + (null == m_INDEX ? 0 : m_INDEX.Length* 8) + 31 + 12;
      // The reserve counts fixed text for the tag, markup and attribute names, plus eight bytes
      // per character of each non-null optional string. With a 31-character sTag and every
      // optional string null, the total is 5+31+118 = 154. A three-character S adds 24, giving
      // 178.
      sbXml.ResizeAdd((uint)nNewStrLen);
      //-----------------------------------------------------------
      // Append tag containing attributes and sub-entities.
      //-----------------------------------------------------------
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's type name.
      if (sType != "ECU-TIMINGECU-CONFIGURATION-REF")
      {
        sbXml.Append(" xsi:type=\"ECU-TIMINGECU-CONFIGURATION-REF\"");
      }
      sbXml.Append(" DEST=\"");
      // DEST is looked up by its integer value in the shared name table. For values of 1 or more
      // nothing is written, so the attribute is left empty.
      if ((int)m_DEST < 1)
      {
        sbXml.AppendName(Static_c.EcucValueCollectionSubtypesNames[(int)m_DEST]);
      }
      sbXml.Append('"');
      // Each optional attribute is emitted only when its field is non-null. An empty string still
      // produces the attribute with no value, while null leaves it out.
      if (null != m_S)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (null != m_T)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (null != m_BASE)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      if (null != m_BLUEPRINT_VALUE)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (null != m_INDEX)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      //-----------------------------------------------------------
      // Append tag containing sub-entities.
      //-----------------------------------------------------------
      if (null != m_Value)
      {
        sbXml.AppendEscaped(m_Value);
      }
      //-----------------------------------------------------------
      // Append end tag.
      //-----------------------------------------------------------
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// GEN-METH.
    /// </summary>
    public static ECU_TIMINGECU_CONFIGURATION_REF FromXml(string sXml)
    {
      // The scanner is disposed when parsing ends, including when the parse throws. The end-tag
      // flag from the inner overload is not used here.
      using (XmlScan scan = new XmlScan(sXml, "ECU-CONFIGURATION-REF", false))
      {
        bool bScanEndTag;
        return FromXml(scan, out bScanEndTag);
      }
    }

    internal static unsafe ECU_TIMINGECU_CONFIGURATION_REF FromXml(XmlScan s, out bool bScanEndTag)
    {
      ECU_TIMINGECU_CONFIGURATION_REF result = new ECU_TIMINGECU_CONFIGURATION_REF();
      bool bDestFound = false;
      bool bSFound = false;
      bool bTFound = false;
      bool bBaseFound = false;
      bool bBlueprintValueFound = false;
      bool bIndexFound = false;
      // Each pass reads one attribute. The loop exits only through the break below or an
      // exception.
      for (; ; )
      {
        s.SkipSpace();
        // Space for up to sixteen bytes is requested before the multi-byte pointer reads that
        // follow.
        s.Available(16);
        // m_S_CurrentTag names the attribute being tested at each step and is cleared after the
        // loop.
        s.m_S_CurrentTag = "DEST";
        // A one-byte pre-check rejects most names cheaply. The XOR of the read block with a
        // constant, OR-ed with the other differences, is zero only on an exact match.
        if (69 == s.m_pE[s.m_x + 1] && 0 == (((*(long*)(s.m_pE + s.m_x) ^ 23644254530502724)) | (s.m_pE[s.m_x + 4] ^ 61)))
        {
          // The cursor moves past the name plus one more byte: 4+1 for DEST, and likewise 2 for S,
          // 5 for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
          s.m_x += 5;
          // A repeated attribute throws instead of overwriting the value read earlier.
          if (bDestFound)
          {
            throw new XmlScanException(Error.S_TAG_ALREADY_DEFINED, "DEST", s.m_S_Context);
          }
          // RegisterMatch yields the index of the matched name in the same table ToXml1 uses, and
          // that index is cast to the enum.
          result.m_DEST = (ECUC_VALUE_COLLECTION__SUBTYPES_ENUM)s.RegisterMatch(Static_c.EcucValueCollectionSubtypesNames); // Scan to index + store match.
          bDestFound = true;
        }
        else
        {
          s.m_S_CurrentTag = "S";
          // S and T are one-letter names, so a single four-byte read covers the whole comparison
          // without a pre-check.
          if (*(uint*)(s.m_pE + s.m_x) == 3997779)
          {
            s.m_x += 2;
            if (bSFound)
            {
              throw new XmlScanException(Error.S_TAG_ALREADY_DEFINED, "S", s.m_S_Context);
            }
            result.m_S = s.GetStr();
            bSFound = true;
          }
          else
          {
            s.m_S_CurrentTag = "T";
            if (*(uint*)(s.m_pE + s.m_x) == 3997780)
            {
              s.m_x += 2;
              if (bTFound)
              {
                throw new XmlScanException(Error.S_TAG_ALREADY_DEFINED, "T", s.m_S_Context);
              }
              result.m_T = s.GetStr();
              bTFound = true;
            }
            else
            {
              s.m_S_CurrentTag = "BASE";
              if (65 == s.m_pE[s.m_x + 1] && 0 == (((*(long*)(s.m_pE + s.m_x) ^ 19422129879580738)) | (s.m_pE[s.m_x + 4] ^ 61)))
              {
                s.m_x += 5;
                if (bBaseFound)
                {
                  throw new XmlScanException(Error.S_TAG_ALREADY_DEFINED, "BASE", s.m_S_Context);
                }
                result.m_BASE = s.GetStr();
                bBaseFound = true;
              }
              else
              {
                s.m_S_CurrentTag = "BLUEPRINT-VALUE";
                // Four overlapping eight-byte reads, at offsets 0, 4, 8 and 12, cover this
                // sixteen-byte match.
                if (76 == s.m_pE[s.m_x + 1] && 0 == (((*(long*)(s.m_pE + s.m_x) ^ 19422138470236226)) | ((*(long*)(s.m_pE + s.m_x + 4) ^ 21955361721417808)) | ((*(long*)(s.m_pE + s.m_x + 8) ^ 18296242856329300)) | ((*(long*)(s.m_pE + s.m_x + 12) ^ 17170269937664076))))
                {
                  s.m_x += 16;
                  if (bBlueprintValueFound)
                  {
                    throw new XmlScanException(Error.S_TAG_ALREADY_DEFINED, "BLUEPRINT-VALUE", s.m_S_Context);
                  }
                  result.m_BLUEPRINT_VALUE = s.GetStr();
                  bBlueprintValueFound = true;
                }
                else
                {
                  s.m_S_CurrentTag = "INDEX";
                  if (78 == s.m_pE[s.m_x + 1] && 0 == (((*(long*)(s.m_pE + s.m_x) ^ 19422065455923273)) | (*(uint*)(s.m_pE + s.m_x + 4) ^ 3997784)))
                  {
                    s.m_x += 6;
                    if (bIndexFound)
                    {
                      throw new XmlScanException(Error.S_TAG_ALREADY_DEFINED, "INDEX", s.m_S_Context);
                    }
                    result.m_INDEX = s.GetStr();
                    bIndexFound = true;
                  }
                  else if (62 == s.m_pE[s.m_x] || 47 == s.m_pE[s.m_x] && 62 == s.m_pE[s.m_x + 1])
                  {
                    // Leave loop.
                    break;
                  }
                  else
                  {
                    // Tolerate, but skip this attribute.
                    s.Discard();
                  }
                }
              }
            }
          }
        }
      }
      s.m_S_CurrentTag = null;
      // DEST is required. Its absence throws only after every attribute has been read.
      if (false == bDestFound)
      {
        throw new XmlScanException(Error.ASSUMED_ELEMENT_NOT_FOUND, "ECU-TIMINGECU-CONFIGURATION-REF", s.m_S_Context);
      }
      bScanEndTag = true;
      // If the start tag ended with the single byte, the cursor steps over it and content follows.
      // Otherwise ScanEndTag decides whether there is content to read.
      if (62 == s.m_pE[s.m_x])
      {
        s.m_x++;
      }
      else
      {
        bScanEndTag = s.ScanEndTag();
      }
      if (bScanEndTag)
      {
        // Value becomes the content from GetStrCont joined with whatever PopBehind returns. When
        // there is no content to read, Value stays null.
        string sContent = s.GetStrCont();

        result.m_Value = sContent + s.PopBehind();
        s.SkipSpace();
      }
      else
      {
        s.SkipSpace();
      }
      return result;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ECU_TIMINGECU_CONFIGURATION_REF"/> class.
    /// </summary>
    public ECU_TIMINGECU_CONFIGURATION_REF()
    {
    }
    #endregion Methods
  }
}
