/*
 * Writes and reads a reference element with a mandatory enum attribute DEST, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content kept in Value. ToXml always
 * writes DEST. Optional attributes appear only when non-null, followed by the escaped text and the
 * end tag. FromXml scans attributes in any order, throws on duplicates, and skips unknown ones. It
 * throws ELEMENT_NOT_FOUND when DEST is absent, then reads the text up to the next tag. The
 * standalone FromXml expects the tag MC-DATA-INSTANCE-REF.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CALPRM_REF_PROXYMC_DATA_INSTANCE_REF;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
  public class SW_CALPRM_REF_PROXYMC_DATA_INSTANCE_REF : ARRefBase
  {

  #region Attributes
    /// <summary>
    /// Read from the enum name table on parse; only value 0 has its name written back.
    /// </summary>
    protected MC_DATA_INSTANCE__SUBTYPES_ENUM m_DEST;
    public MC_DATA_INSTANCE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
    #endregion

  #region Elements
    /// <summary>
    /// Text between the tags; it stays null when the element is parsed as self-closing.
    /// </summary>
    protected string m_Value;
    public string Value { get { return m_Value; } set { m_Value = value; } }
    #endregion

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      HelperMethods.CheckForCorrectRuntime();
      ToXml(sbXml, sTag, sType, false);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml(XmlStreamWriter sbXml, string sTag, string sType, bool bInnerElement)
    {
      // Example: tag MC-DATA-INSTANCE-REF (20 chars) with all strings null reserves
      // 5+20+8+16+5+5+8+19+9+39+12 = 146 bytes; Value's length is not part of the sum.
      int iExactLen = 5                                                            // <tag></tag>
                    + sTag.Length
                    + 8                                                            // ' DEST=""'
                    + 16                                                           // max string enum name
                    + 5 + (m_S != null ? m_S.Length * 8 : 0)                       // ' S=""'
                    + 5 + (m_T != null ? m_T.Length * 8 : 0)                       // ' T=""'
                    + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)                 // ' BASE=""'
                    + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)  // ' BLUEPRINT-VALUE=""'
                    + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)               // ' INDEX=""'
                    + 39                                                           // ' xsi:type=""'
                    + 12;                                                          // max amount of bytes for ##GT specials (&#XXXXXXXXXX;)
      sbXml.EnsureBufferSize((uint)iExactLen);

      sbXml.Append('<');
        sbXml.Append( sTag);
      if (sType != "SW-CALPRM-REF-PROXYMC-DATA-INSTANCE-REF")
      {
        sbXml.Append(@" xsi:type=""SW-CALPRM-REF-PROXYMC-DATA-INSTANCE-REF""");
      }

      // DEST is written even at its default, because FromXml rejects an element without it.
      sbXml.Append(@" DEST=""");
      // The table lookup happens only for value 0; any other value leaves DEST empty.
      if ((int)m_DEST < 1)
        sbXml.AppendRaw(EnumNames._names_MC_DATA_INSTANCE__SUBTYPES[(int)m_DEST]);
      sbXml.Append('"');
      if (m_S != null)
      {
        sbXml.Append(@" S=""");
          sbXml.AppendEscaped( m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(@" T=""");
          sbXml.AppendEscaped( m_T);
        sbXml.Append('"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(@" BASE=""");
          sbXml.AppendEscaped( m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(@" BLUEPRINT-VALUE=""");
          sbXml.AppendEscaped( m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(@" INDEX=""");
          sbXml.AppendEscaped( m_INDEX);
        sbXml.Append('"');
      }
      // No line break after '>', since text content follows directly.
      sbXml.Append('>');
      if (m_Value != null)
      {
          // Value is escaped and placed directly between the start and end tags.
          sbXml.AppendEscaped( m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }

    public static SW_CALPRM_REF_PROXYMC_DATA_INSTANCE_REF FromXml(string sXml)
    {
      HelperMethods.CheckForCorrectRuntime();
      using (XmlStreamScanner sc = new XmlStreamScanner(sXml, "MC-DATA-INSTANCE-REF", false))
        return FromXml(sc,out _);
    }

    internal static unsafe SW_CALPRM_REF_PROXYMC_DATA_INSTANCE_REF FromXml(XmlStreamScanner sc, out bool bScanEndTag)
    {
      SW_CALPRM_REF_PROXYMC_DATA_INSTANCE_REF retVal = new SW_CALPRM_REF_PROXYMC_DATA_INSTANCE_REF();
      // One flag per attribute detects duplicates; the DEST flag is also checked after the loop to
      // enforce presence.
      bool bVar_MC_DATA_INSTANCE__SUBTYPES = false;
      bool bVar_S = false;
      bool bVar_T = false;
      bool bVar_BASE = false;
      bool bVar_BLUEPRINT_VALUE = false;
      bool bVar_INDEX = false;

      while (true)
      {
        sc.SkipSpaces();
        sc.EnsureBufferSize(16);
        sc._nameLeftToRight = "DEST";
        // The single-char test at Pos+1 avoids the 8-byte read in most cases; OR-ing the two
        // differences checks the long and the character at Pos+4 being '=' in one test.
        if (sc.Current[sc.Pos + 1] == 'E'
          && ((*(long*)&sc.Current[sc.Pos] - 23644254530502724) | (sc.Current[sc.Pos + 4] - '=')) == 0)
        {
          // Skips the 4-char name plus '=' before reading the quoted value.
          sc.Pos += 5;
          if (bVar_MC_DATA_INSTANCE__SUBTYPES) throw new XmlScanException(Error.NAME_ALREADY_SET, "DEST", sc._file);
          // ScanEnumAttribute returns the index of the matched name, which is cast straight to the
          // enum.
          retVal.m_DEST = (MC_DATA_INSTANCE__SUBTYPES_ENUM)sc.ScanEnumAttribute(EnumNames._names_MC_DATA_INSTANCE__SUBTYPES);
          bVar_MC_DATA_INSTANCE__SUBTYPES = true;
          continue;
        }
        sc._nameLeftToRight = "S";
        if (*(uint*)&sc.Current[sc.Pos] == 3997779u)
        {
          sc.Pos += 2;
          if (bVar_S) throw new XmlScanException(Error.NAME_ALREADY_SET, "S", sc._file);
          retVal.m_S = sc.ScanAttribute();
          bVar_S = true;
          continue;
        }
        sc._nameLeftToRight = "T";
        if (*(uint*)&sc.Current[sc.Pos] == 3997780u)
        {
          sc.Pos += 2;
          if (bVar_T) throw new XmlScanException(Error.NAME_ALREADY_SET, "T", sc._file);
          retVal.m_T = sc.ScanAttribute();
          bVar_T = true;
          continue;
        }
        sc._nameLeftToRight = "BASE";
        if (sc.Current[sc.Pos + 1] == 'A'
          && ((*(long*)&sc.Current[sc.Pos] - 19422129879580738) | (sc.Current[sc.Pos + 4] - '=')) == 0)
        {
          sc.Pos += 5;
          if (bVar_BASE) throw new XmlScanException(Error.NAME_ALREADY_SET, "BASE", sc._file);
          retVal.m_BASE = sc.ScanAttribute();
          bVar_BASE = true;
          continue;
        }
        sc._nameLeftToRight = "BLUEPRINT-VALUE";
        // Four overlapping 8-byte reads at offsets 0, 4, 8 and 12 cover 16 chars, which Pos then
        // skips.
        if (sc.Current[sc.Pos + 1] == 'L'
          && (*(long*)&sc.Current[sc.Pos] - 19422138470236226) == 0
          && *(long*)&sc.Current[sc.Pos + 4] - 21955361721417808 == 0
          && *(long*)&sc.Current[sc.Pos + 8] - 18296242856329300 == 0
          && *(long*)&sc.Current[sc.Pos + 12] - 17170269937664076 == 0)
        {
          sc.Pos += 16;
          if (bVar_BLUEPRINT_VALUE) throw new XmlScanException(Error.NAME_ALREADY_SET, "BLUEPRINT-VALUE", sc._file);
          retVal.m_BLUEPRINT_VALUE = sc.ScanAttribute();
          bVar_BLUEPRINT_VALUE = true;
          continue;
        }
        sc._nameLeftToRight = "INDEX";
        if (sc.Current[sc.Pos + 1] == 'N'
          && (*(long*)&sc.Current[sc.Pos] - 19422065455923273) == 0
          && (*(uint*)&sc.Current[sc.Pos + 4] - 3997784) == 0)
        {
          sc.Pos += 6;
          if (bVar_INDEX) throw new XmlScanException(Error.NAME_ALREADY_SET, "INDEX", sc._file);
          retVal.m_INDEX = sc.ScanAttribute();
          bVar_INDEX = true;
          continue;
        }
        // As in the other attribute loops, anything not matched before '>' or '/>' is skipped.
        if (sc.Current[sc.Pos] == '>' || sc.Current[sc.Pos] == '/' && sc.Current[sc.Pos + 1] == '>')
          break;
        sc.SkipAttribute();
      }

      sc._nameLeftToRight = null;
      // A missing DEST is a hard error even though every other attribute is optional.
      if (!bVar_MC_DATA_INSTANCE__SUBTYPES)
        throw new XmlScanException(Error.ELEMENT_NOT_FOUND, "SW-CALPRM-REF-PROXYMC-DATA-INSTANCE-REF", sc._file);

      bScanEndTag = true;
      if (sc.Current[sc.Pos] == '>')
        sc.Pos += 1;
      else
        bScanEndTag = sc.ScanSimpleEnd();

      if (bScanEndTag)
      {
        // The text is read in two parts, the second trimmed at its end, and joined as Value.
        string trimedPrePart = sc.ScanStringUpToTag();
        retVal.m_Value = trimedPrePart + sc.ScanStringUpToTagTrimEnd();

        sc.SkipSpaces();
      }
      else
        sc.SkipSpaces();

      return retVal;
    }
  }
}
