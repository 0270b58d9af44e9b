/*
 * Maps one contained FIBEX element reference, an element whose DEST attribute is an enum value and
 * whose text content is the reference string. ToXmlInner reserves an estimated buffer size, writes
 * DEST from an enum table, writes the optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX
 * held in fields inherited from ARRefBase, and then writes the escaped text. The scan method loops
 * over the attributes with fixed-width character comparisons, rejects repeated attributes, skips
 * unknown ones and requires DEST. After that it reads the text content when the start tag is not
 * self-closing.
 */
using XmlSCB = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF;
using System.Runtime;
using System.Xml;
using System.Xml.Schema;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
public class SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF : ARRefBase
{
  /// <summary>
  /// Index into EnumTables.FIBEX_ELEMENT__SubTypesValues; it is written only when below 68.
  /// </summary>
  protected FIBEX_ELEMENT__SUBTYPES_ENUM m_DEST;

  public FIBEX_ELEMENT__SUBTYPES_ENUM DEST
  {
    get { return this.m_DEST; }
    set { this.m_DEST = value; }
  }

  /// <summary>
  /// Element text; null writes no content.
  /// </summary>
  protected string m_Value;

  public string Value
  {
    get { return this.m_Value; }
    set { this.m_Value = value; }
  }

  /// <summary>
  /// Transforms the object into an XML string
  /// </summary>
  /// <param name="sbXml">the XmlStreamWriter to use</param>
  public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Runs before output; the trailing line break is added here, not in ToXmlInner.
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    this.ToXmlInner(sbXml, sTag, sType);
    sbXml.Add("\r\n");
  }

  internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Reserves fixed overhead plus eight characters per character of each optional attribute; with
    // a 27-character tag and every optional field null this is 5+27+8+44+5+5+8+19+9+71+12 = 213.
    int Size = 5 + sTag.Length + 8 + 44
             + 5 + (null == this.m_S ? 0 : this.m_S.Length << 3)
             + 5 + (null == this.m_T ? 0 : this.m_T.Length << 3)
             + 8 + (null == this.m_BASE ? 0 : this.m_BASE.Length << 3)
             + 19 + (null == this.m_BLUEPRINT_VALUE ? 0 : this.m_BLUEPRINT_VALUE.Length << 3)
             + 9 + (null == this.m_INDEX ? 0 : this.m_INDEX.Length << 3)
             + 71 + 12;
    sbXml.CheckFreeCount((uint)Size);
    sbXml.Add('<');
    sbXml.Add(sTag);
    // Adds xsi:type only when the caller expects a different type name.
    if (sType != "SOFTWARE-CLUSTERCONTAINED-FIBEX-ELEMENT-REFSCONTAINED-FIBEX-ELEMENT-REF") { sbXml.Add(" xsi:type=\"SOFTWARE-CLUSTERCONTAINED-FIBEX-ELEMENT-REFSCONTAINED-FIBEX-ELEMENT-REF\""); }
    sbXml.Add(" DEST=\"");
    // DEST values of 68 or more write an empty attribute value.
    if ((int)this.m_DEST < 68) { sbXml.AddRaw(EnumTables.FIBEX_ELEMENT__SubTypesValues[(int)this.m_DEST]); };
    sbXml.Add('\u0022');
    // Every optional attribute is omitted when its field is null; present values are escaped.
    if (null != this.m_S) { sbXml.Add(" S=\""); sbXml.AddEscaped(this.m_S); sbXml.Add('\u0022'); };
    if (null != this.m_T) { sbXml.Add(" T=\""); sbXml.AddEscaped(this.m_T); sbXml.Add('\u0022'); };
    if (null != this.m_BASE) { sbXml.Add(" BASE=\""); sbXml.AddEscaped(this.m_BASE); sbXml.Add('\u0022'); };
    if (null != this.m_BLUEPRINT_VALUE) { sbXml.Add(" BLUEPRINT-VALUE=\""); sbXml.AddEscaped(this.m_BLUEPRINT_VALUE); sbXml.Add('\u0022'); };
    if (null != this.m_INDEX) { sbXml.Add(" INDEX=\""); sbXml.AddEscaped(this.m_INDEX); sbXml.Add('\u0022'); };
    sbXml.Add((char)62);
    // Text content is escaped and placed directly before the end tag.
    if (null != this.m_Value) { sbXml.AddEscaped(this.m_Value); }
    sbXml.AddEndTag(sTag);
  }

  public static new SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF FromXml(string sXml)
  {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    // The scanner is disposed when the using block ends, and the end-tag flag is discarded.
    using (XmlSCB scb = new XmlSCB(sXml, "CONTAINED-FIBEX-ELEMENT-REF", false))
    {
      bool b;
      return SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF_FromXmlScan(scb, out b);
    }
  }

  internal new unsafe static SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF_FromXmlScan(XmlSCB B, out bool bScanEndTag)
  {
    SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF o = new SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF();

    // Each flag records that an attribute was already read; a second occurrence throws
    // TAG_Multiple with the current line.
    bool bDEST = false;
    bool bS = false;
    bool bT = false;
    bool bBASE = false;
    bool bBLUEPRINT_VALUE = false;
    bool bINDEX = false;
    for (; ; )
    {
      B.SkipBlanks();
      B.CheckFreeCount(16);
      // sLastName is set to each candidate name before it is tested, so it names the attribute
      // currently being tried.
      B.sLastName = "DEST";
      // Checks one character first as a quick filter, then a packed block comparison that is zero
      // only if every chunk matches; on a match the position moves past the four-letter name and
      // one following character.
      if ('E' == B.pC[B.Position + 1] && 0 == ((*(long*)(B.pC + B.Position) - 23644254530502724) | ((uint)*(char*)(B.pC + (B.Position + 4)) - 61))) // TAG: DEST
      {
        B.Position += 5;
        if (bDEST) throw new XmlScanException(Error.TAG_Multiple, "DEST", B.Line);
        // Converts the attribute value through the same table that ToXmlInner uses for output.
        o.m_DEST = (FIBEX_ELEMENT__SUBTYPES_ENUM)B.GetEnumFromValues(EnumTables.FIBEX_ELEMENT__SubTypesValues);
        bDEST = true;
      }
      else
      {
        B.sLastName = "S";
        // A single 32-bit comparison covers the one-letter name and the character after it, so the
        // position advances by 2.
        if (3997779 == *(uint*)(B.pC + B.Position)) // TAG: S
        {
          B.Position += 2;
          if (bS) throw new XmlScanException(Error.TAG_Multiple, "S", B.Line);
          o.m_S = B.Get_String();
          bS = true;
        }
        else
        {
          B.sLastName = "T";
          if (3997780 == *(uint*)(B.pC + B.Position)) // TAG: T
          {
            B.Position += 2;
            if (bT) throw new XmlScanException(Error.TAG_Multiple, "T", B.Line);
            o.m_T = B.Get_String();
            bT = true;
          }
          else
          {
            B.sLastName = "BASE";
            if ('A' == B.pC[B.Position + 1] && 0 == ((*(long*)(B.pC + B.Position) - 19422129879580738) | ((uint)*(char*)(B.pC + (B.Position + 4)) - 61))) // TAG: BASE
            {
              B.Position += 5;
              if (bBASE) throw new XmlScanException(Error.TAG_Multiple, "BASE", B.Line);
              o.m_BASE = B.Get_String();
              bBASE = true;
            }
            else
            {
              B.sLastName = "BLUEPRINT-VALUE";
              // Four packed blocks cover 16 characters, which matches the 16-character advance
              // below.
              if ('L' == B.pC[B.Position + 1] && 0 == ((*(long*)(B.pC + B.Position) - 19422138470236226) | (*(long*)(B.pC + (B.Position + 4)) - 21955361721417808) | (*(long*)(B.pC + (B.Position + 8)) - 18296242856329300) | (*(long*)(B.pC + (B.Position + 12)) - 17170269937664076))) // TAG: BLUEPRINT-VALUE
              {
                B.Position += 16;
                if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.TAG_Multiple, "BLUEPRINT-VALUE", B.Line);
                o.m_BLUEPRINT_VALUE = B.Get_String();
                bBLUEPRINT_VALUE = true;
              }
              else
              {
                B.sLastName = "INDEX";
                if ('N' == B.pC[B.Position + 1] && 0 == ((*(long*)(B.pC + B.Position) - 19422065455923273) | (*(uint*)(B.pC + (B.Position + 4)) - 3997784))) // TAG: INDEX
                {
                  B.Position += 6;
                  if (bINDEX) throw new XmlScanException(Error.TAG_Multiple, "INDEX", B.Line);
                  o.m_INDEX = B.Get_String();
                  bINDEX = true;
                }
                else
                {
                  // None of the known attributes matched: '>' or "/>" ends the start tag, and
                  // anything else is skipped as an unknown attribute.
                  if (B.pC[B.Position] == '>' || (B.pC[B.Position] == '/' && B.pC[B.Position + 1] == '>')) break;
                  B.SkipAttribute();
                }
              }
            }
          }
        }
      }
    } // for(;;)
    B.sLastName = null;  // no need for detailed information like this anymore.
    // DEST is mandatory; an element without it throws MissingValue with the type name and line.
    if (!bDEST) throw new XmlScanException(Error.MissingValue, "SOFTWARE-CLUSTERCONTAINED-FIBEX-ELEMENT-REFSCONTAINED-FIBEX-ELEMENT-REF", B.Line);

    bScanEndTag = true;
    // '>' means content follows; otherwise ScanEndTag decides whether content is read.
    if ('>' == *(ushort*)(B.pC + B.Position))
      B.Position++;
    else bScanEndTag = B.ScanEndTag();

    if (bScanEndTag)
    {
      string sValue = B.ScanContent();
      // The text is assembled from ScanContent and ScanContentEnde.
      o.m_Value = sValue + B.ScanContentEnde();
      {

        B.SkipBlanks();
      }

    }
    else
    {
      // For a self-closing element Value remains null.
      B.SkipBlanks();
    }
    return o;
  }

  public SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF() : base() { }
}

}
