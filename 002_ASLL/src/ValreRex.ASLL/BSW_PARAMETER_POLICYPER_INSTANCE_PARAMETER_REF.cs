/*
 * Reads and writes one XML element that carries a required DEST enum attribute, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. ToXml passes the work
 * to InternalToXml and then ends the line with CR LF. FromXml opens a scanner on the
 * PER-INSTANCE-PARAMETER-REF tag and hands it to fcnFromXml. That method loops over the
 * attributes, then reads the element content into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF;
namespace ValreRex.ASLL;

using ValreRex.Xml.Helper;

public partial class BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF:ARRefBase
{
  #region Properties

  /// <summary>
  /// Starts at the enum's zero value, but fcnFromXml rejects input that has no DEST attribute.
  /// </summary>
  protected PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

  public PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
  { 
    get { return this.m_DEST; }
    set { this.m_DEST = value; }
  }

  /// <summary>
  /// Holds the element's text; when it is null, InternalToXml writes no content between the tags.
  /// </summary>
  protected string m_Value;
    
  public string Value
  {
    get { return this.m_Value; }
    set { this.m_Value = value; }
  }

  #endregion
  
  #region ToXml Methods

  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    RuntimeGuard.Check();
    // InternalToXml writes no line break, so ToXml adds the CR LF after the element.
    this.InternalToXml(sbXml, sTag, sType);
    sbXml.Append('\r', '\n');
  }

  // Do not call this method. Use ToXml.
  internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Reserves eight characters for each source character to cover escaping; a null string adds
    // nothing, and "ab" reserves 16.
    int EscapedLength(string sText) => sText != null ? sText.Length * 8 : 0;

    // With a tag of "REF" and every optional string null, the fixed terms add up to 144
    // characters.
    int nCapacity = 5 + sTag.Length + 8 + 24
      + 5 + EscapedLength(this.m_S)
      + 5 + EscapedLength(this.m_T)
      + 8 + EscapedLength(this.m_BASE)
      + 19 + EscapedLength(this.m_BLUEPRINT_VALUE)
      + 9 + EscapedLength(this.m_INDEX)
      + 46 + 12;
    // Reserves the estimate once, before any of the appends below.
    sbXml.EnsureCapacity((uint)nCapacity);

    sbXml.Append('<');
    sbXml.Append(sTag);
    // Writes xsi:type only when the type the caller expects is not this element's own type.
    if (sType != "BSW-PARAMETER-POLICYPER-INSTANCE-PARAMETER-REF")
      sbXml.Append(" xsi:type=\"BSW-PARAMETER-POLICYPER-INSTANCE-PARAMETER-REF\"");

    sbXml.Append(" DEST=\"");
    if ((int)this.m_DEST < 1)
      sbXml.AppendRaw(EnumStrings.PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM_set[(int)this.m_DEST]);
    sbXml.Append('"');

    // Each optional attribute is written only when it is non-null; an empty string still writes
    // the attribute with an empty value.
    if (this.m_S != null)
    {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(this.m_S);
      sbXml.Append('"');
    }

    if (this.m_T != null)
    {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(this.m_T);
      sbXml.Append('"');
    }

    if (this.m_BASE != null)
    {
      sbXml.Append(" BASE=\"");
      sbXml.AppendEscaped(this.m_BASE);
      sbXml.Append('"');
    }

    if (this.m_BLUEPRINT_VALUE != null)
    {
      sbXml.Append(" BLUEPRINT-VALUE=\"");
      sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
      sbXml.Append('"');
    }

    if (this.m_INDEX != null)
    {
      sbXml.Append(" INDEX=\"");
      sbXml.AppendEscaped(this.m_INDEX);
      sbXml.Append('"');
    }

    sbXml.Append('>');

    if (this.m_Value != null) 
      sbXml.AppendEscaped(this.m_Value);

    sbXml.AppendEndTag(sTag);
  }

  #endregion

  #region FromXml Methods

  public static new BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF FromXml(string sXml)
  {
    RuntimeGuard.Check();
    using var scanner = new XmlScanner(sXml, "PER-INSTANCE-PARAMETER-REF", false);

    return ValreRex.ASLL.BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF.fcnFromXml(scanner, out _);
  }

  // Do not call this method. Use FromXml.
  internal static unsafe BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF fcnFromXml(XmlScanner s, out bool bScanEndTag)
  {
    var obj = new BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF();

    // These flags make a repeated attribute fail with MULTIPLEDEFS, and the DEST flag is checked
    // after the loop because DEST is required.
    bool setattrDest = false;
    bool setattrS = false;
    bool setattrT = false;
    bool setattrBase = false;
    bool setattrBlueprint = false;
    bool setattrIndex = false;

    while (true)
    {
      s.SkipWhiteSpace();
      // Asked for before the pointer reads below, which look at up to 16 characters, the length of
      // "BLUEPRINT-VALUE=".
      s.EnsureCapacity(16);

      s.AttrName = "DEST";
      // The one-character test filters most names cheaply. One 64-bit read then compares four
      // characters, OR'd with the fifth character minus '='. The result is zero only when all five
      // match.
      if (s.cs[s.idx + 1] == 'E' && (*(long*)(s.cs + s.idx) - 0x0054005300450044L | (uint)(s.cs[s.idx + 4] - '=')) == 0L)
      {
        s.idx += 5; // DEST=
        if (setattrDest)
          throw new XmlScanException(Error.MULTIPLEDEFS, "DEST", s.lines);
        obj.m_DEST = (PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM)s.GetEnum(EnumStrings.PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM_set);
        setattrDest = true;
      }
      else
      {
        s.AttrName = "S";
        // One 32-bit read covers two characters, the name letter and '='.
        if (*(uint*)(s.cs + s.idx) == 0x003D0053u)
        {
          s.idx += 2; // S=
          if (setattrS) throw new XmlScanException(Error.MULTIPLEDEFS, "S", s.lines);
          obj.m_S = s.GetShortName();
          setattrS = true;
        }
        else
        {
          s.AttrName = "T";
          if (*(uint*)(s.cs + s.idx) == 0x003D0054u)
          {
            s.idx += 2; // T=
            if (setattrT) throw new XmlScanException(Error.MULTIPLEDEFS, "T", s.lines);
            obj.m_T = s.GetShortName();
            setattrT = true;
          }
          else
          {
            s.AttrName = "BASE";
            if (s.cs[s.idx + 1] == 'A' && (*(long*)(s.cs + s.idx) - 0x0045005300410042L | (uint)(s.cs[s.idx + 4] - '=')) == 0L)
            {
              s.idx += 5; // BASE=
              if (setattrBase) throw new XmlScanException(Error.MULTIPLEDEFS, "BASE", s.lines);
              obj.m_BASE = s.GetShortName();
              setattrBase = true;
            }
            else
            {
              s.AttrName = "BLUEPRINT-VALUE";
              // Four 64-bit reads compare all 16 characters; any difference leaves a nonzero
              // result.
              if (s.cs[s.idx + 1] == 'L' && (*(long*)(s.cs + s.idx) - 0x00450055004C0042L | *(long*)(s.cs + s.idx + 4) - 0x004E004900520050L | *(long*)(s.cs + s.idx + 8) - 0x00410056002D0054L | *(long*)(s.cs + s.idx + 12) - 0x003D00450055004CL) == 0L)
              {
                s.idx += 16; // BLUEPRINT-VALUE=
                if (setattrBlueprint) throw new XmlScanException(Error.MULTIPLEDEFS, "BLUEPRINT-VALUE", s.lines);
                obj.m_BLUEPRINT_VALUE = s.GetShortName();
                setattrBlueprint = true;
              }
              else
              {
                s.AttrName = "INDEX";
                // A 64-bit read plus a 32-bit read cover the six characters of "INDEX=".
                if (s.cs[s.idx + 1] == 'N' && (*(long*)(s.cs + s.idx) - 0x00450044004E0049L | (long)(*(uint*)(s.cs + s.idx + 4) - 0x003D0058u)) == 0L)
                {
                  s.idx += 6; // INDEX=
                  if (setattrIndex) throw new XmlScanException(Error.MULTIPLEDEFS, "INDEX", s.lines);
                  obj.m_INDEX = s.GetShortName();
                  setattrIndex = true;
                }
                else
                {
                  // No known name matched here. The loop stops at '>' or '/>'; any other attribute
                  // is skipped by NextAttribute.
                  if (s.cs[s.idx] == '>' || (s.cs[s.idx] == '/' && s.cs[s.idx + 1] == '>'))
                    break;
                  s.NextAttribute();
                }
              }
            }
          }
        }
      }
    } // While

    s.AttrName = null;
    // Missing DEST fails with the element's own name.
    if (!setattrDest)
      throw new XmlScanException(Error.REQUIRED_ATTR_MISSING, "BSW-PARAMETER-POLICYPER-INSTANCE-PARAMETER-REF", s.lines);
    
    bScanEndTag = true;
    // A plain '>' is consumed and means content follows; otherwise isEmptyElementEnd decides
    // whether content is read.
    if (s.cs[s.idx] == '>')
    {
      s.idx++;
    }
    else
    {
      bScanEndTag = s.isEmptyElementEnd();
    }
    
    if (bScanEndTag)
    {
      string sElementValue = s.GetElementValue();
      // Value stores the scanned text joined with the result of GetElementEndTag.
      obj.m_Value = sElementValue + s.GetElementEndTag();
      s.SkipWhiteSpace();
    }
    else
    {
      s.SkipWhiteSpace();
    }
    return obj;
  }
  #endregion
}
