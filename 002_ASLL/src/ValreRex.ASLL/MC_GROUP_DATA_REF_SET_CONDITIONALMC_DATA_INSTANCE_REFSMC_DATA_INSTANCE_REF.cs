/*
 * Writes and reads an XML element that has a required DEST enum attribute, optional string
 * attributes and text content. A second class wraps a list of these elements. The ToXml methods
 * append markup to an XmlStreamWriter. The FromXml methods create an XmlScanner over a string and
 * hand it to _FromXml. When parsing, the wrapper calls the element's _FromXml once for each
 * matching child. The element reads its attributes and text but leaves its end tag unread, and the
 * wrapper then checks and consumes that end tag. Both public entry points call
 * XmlRuntime.EnsureInitialized before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

/// <summary>
/// One element: the DEST enum, the S, T, BASE, BLUEPRINT-VALUE and INDEX strings held in inherited
/// fields, and the text body in m_Value.
/// </summary>
public class MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF : ARRefBase
{
  protected MC_DATA_INSTANCE__SUBTYPES_ENUM m_DEST;
  protected string          m_Value;
  public MC_DATA_INSTANCE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
  public string          Value { get => m_Value; set => m_Value = value; }
  /// <summary>
  /// _ToXml writes only the element; this wrapper adds a CRLF after it.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string? sType)
  {
    XmlRuntime.EnsureInitialized();
    _ToXml(sbXml, sTag, sType);
    sbXml.Append('\r','\n');
  }
  internal void _ToXml(XmlStreamWriter sbXml, string sTag, string? sType)
  {
unsafe{
    // Reserves space in one step before anything is appended: fixed overhead plus eight slots for
    // each character of every non-null attribute. For example, with tag "MC-DATA-INSTANCE-REF" (20
    // chars) and all attributes null, this gives 5+20+8+16+5+5+8+19+9+74+12 = 181.
    var nextBlockLen = 5 + sTag.Length + 8 + 16 + 5 + (m_S == null ? 0 : m_S.Length*8) + 
      5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_BASE == null ? 0 : m_BASE.Length*8) + 
      19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length*8) + 
      74 + 12;
    sbXml.CheckLength((uint)nextBlockLen);
    sbXml.Append('<');
    sbXml.Append(sTag);
    // xsi:type is written only when the caller's type name differs; the list writer passes this
    // exact name, so its children carry no xsi:type.
    if(sType != "MC-GROUP-DATA-REF-SET-CONDITIONALMC-DATA-INSTANCE-REFSMC-DATA-INSTANCE-REF")
      // Tag type different from element type.
      sbXml.Append(@" xsi:type=""MC-GROUP-DATA-REF-SET-CONDITIONALMC-DATA-INSTANCE-REFSMC-DATA-INSTANCE-REF""");
    // The DEST attribute and its quotes are written whatever the enum value, so the attribute is
    // always present in the output.
    sbXml.Append(@" DEST=""");
    if((int)m_DEST < 1)
      sbXml.AppendEnumString(XsdEnumNames.McDataInstanceSubtypes[(int)m_DEST]);
    sbXml.Append('"');
// Each optional attribute is emitted only when non-null, and its value goes through AppendEscaped.
if(m_S != null)
{
      sbXml.Append(@" S=""");
      sbXml.AppendEscaped(m_S);
      sbXml.Append('"');
}
if(m_T != null)
{
      sbXml.Append(@" T=""");
      sbXml.AppendEscaped(m_T);
      sbXml.Append('"');
}
if(m_BASE != null)
{
      sbXml.Append(@" BASE=""");
      sbXml.AppendEscaped(m_BASE);
      sbXml.Append('"');
}
if(m_BLUEPRINT_VALUE != null)
{
      sbXml.Append(@" BLUEPRINT-VALUE=""");
      sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
      sbXml.Append('"');
}
if(m_INDEX != null)
{
      sbXml.Append(@" INDEX=""");
      sbXml.AppendEscaped(m_INDEX);
      sbXml.Append('"');
}
    sbXml.Append('>');
// A null m_Value gives an empty body between the start and end tags.
if(m_Value != null)
    sbXml.AppendEscaped(m_Value);
    sbXml.AppendEndTag(sTag);
}
  }
  static public MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF? FromXml(string sXml)
  {
    XmlRuntime.EnsureInitialized();
    // The scanner is disposed when this method returns; whether an end tag follows is discarded.
    using var s = new XmlScanner(sXml, "MC-DATA-INSTANCE-REF", false);
    return _FromXml(s, out _);
  }
  static internal unsafe MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF? _FromXml(XmlScanner s, out bool bScanEndTag)
  {
    var retVal = new MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF();
    // One flag per attribute, so a repeated attribute is detected and rejected.
    bool __DEST = false, __S = false, __T = false, __BASE = false, __BLUEPRINT_VALUE = false, __INDEX = false;
    while(true)
    {
      s.SkipWhitespace();
      // The widest name test below reads four 8-byte words (16 UTF-16 chars), which is why 16 is
      // checked here.
      s.CheckLength(16);
      s.sTagContext = "DEST";
      // Characters are compared several at a time as long or uint words minus constants. The
      // differences are OR-ed together, so the result is zero only when every part matches.
      // sTagContext names the attribute being tried so scanner errors can report it.
      if(s.pChars[s.pos + 1]==(ushort)'E' && (*(long*)(s.pChars + s.pos) - 23644254530502724L | s.pChars[s.pos + 4]^(ushort)'=') == 0L)
      {
        s.pos += 5;
        if(__DEST) throw new XmlScanException(Error.XmlElementOccuredTwice, "DEST", s.scanPos);
        // ReadEnumAttribute matches the value against XsdEnumNames.McDataInstanceSubtypes; the
        // returned index is cast to the enum.
        retVal.m_DEST = (MC_DATA_INSTANCE__SUBTYPES_ENUM)s.ReadEnumAttribute(XsdEnumNames.McDataInstanceSubtypes);
        __DEST = true;
      }
      else
      {
        s.sTagContext = "S";
        if(*(uint*)(s.pChars + s.pos)==3997779u)
        {
          s.pos += 2;
          if(__S) throw new XmlScanException(Error.XmlElementOccuredTwice, "S", s.scanPos);
          retVal.m_S = s.ReadAttributeValue();
          __S = true;
        }
        else
        {
      s.sTagContext = "T";
          if(*(uint*)(s.pChars + s.pos)==3997780u)
          {
            s.pos += 2;
            if(__T) throw new XmlScanException(Error.XmlElementOccuredTwice, "T", s.scanPos);
            retVal.m_T = s.ReadAttributeValue();
            __T = true;
          }
          else
          {
      s.sTagContext = "BASE";
          if(s.pChars[s.pos + 1]==(ushort)'A' && (*(long*)(s.pChars + s.pos) - 19422129879580738L | s.pChars[s.pos + 4]^(ushort)'=') == 0L)
          {
            s.pos += 5;
            if(__BASE) throw new XmlScanException(Error.XmlElementOccuredTwice, "BASE", s.scanPos);
            retVal.m_BASE = s.ReadAttributeValue();
            __BASE = true;
          }
          else
          {
      s.sTagContext = "BLUEPRINT-VALUE";
          if(s.pChars[s.pos + 1]==(ushort)'L' && (*(long*)(s.pChars + s.pos) - 19422138470236226L | *((long*)(s.pChars + s.pos) + 1) - 21955361721417808L | 
            *((long*)(s.pChars + s.pos) + 2) - 18296242856329300L | *((long*)(s.pChars + s.pos) + 3) - 17170269937664076L) == 0L)
          {
            s.pos += 16;
            if(__BLUEPRINT_VALUE) throw new XmlScanException(Error.XmlElementOccuredTwice, "BLUEPRINT-VALUE", s.scanPos);
            retVal.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
            __BLUEPRINT_VALUE = true;
          }
          else
          {
      s.sTagContext = "INDEX";
          if(s.pChars[s.pos + 1]==(ushort)'N' && (*(long*)(s.pChars + s.pos) - 19422065455923273L | *(uint*)(s.pChars + s.pos + 4)^3997784u) == 0L)
          {
            s.pos += 6;
            if(__INDEX) throw new XmlScanException(Error.XmlElementOccuredTwice, "INDEX", s.scanPos);
            retVal.m_INDEX = s.ReadAttributeValue();
            __INDEX = true;
          }
          else
      if(s.pChars[s.pos]==(ushort)'>' || (s.pChars[s.pos]==(ushort)'/' && s.pChars[s.pos+1]==(ushort)'>'))
      {
        break;
      }
          else
      s.SkipAttribute();
          }
          }
          }
        }
      }
    }
    s.sTagContext = null;
    // DEST is mandatory; the element is rejected without it.
    if(!__DEST) throw new XmlScanException(Error.XmlElementMissing, 
      "MC-GROUP-DATA-REF-SET-CONDITIONALMC-DATA-INSTANCE-REFSMC-DATA-INSTANCE-REF", s.scanPos);
    // A plain '>' means content follows; otherwise CloseStartTagWithContent decides.
    bScanEndTag = true;
    if(s.pChars[s.pos]==(ushort)'>') s.pos++;
    else
    bScanEndTag = s.CloseStartTagWithContent();
    
    if(bScanEndTag)
    {
      // The text is joined from two reads into m_Value. The end tag is not consumed here; the list
      // parser checks it afterwards.
      var s0 = s.ReadText();
      retVal.m_Value = s0 + s.ReadRemainingTextToEndTag();
      s.SkipWhitespace();
    }
    else
      s.SkipWhitespace();
    return retVal;
  }
}
public partial class MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS
{
  /// <summary>
  /// Null until the first child is parsed or a list is assigned; it stays null when there are no
  /// children.
  /// </summary>
  protected List<MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF>? m_MC_DATA_INSTANCE_REF;
  public List<MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF>? MC_DATA_INSTANCE_REF { get => m_MC_DATA_INSTANCE_REF; set => m_MC_DATA_INSTANCE_REF = value; }
  public void ToXml(XmlStreamWriter sbXml, string sTag)
  {
    XmlRuntime.EnsureInitialized();
    _ToXml(sbXml, sTag);
    sbXml.Append('\r','\n');
  }
  internal void _ToXml(XmlStreamWriter sbXml, string sTag)
  {
unsafe{
    var nextBlockLen = 5 + sTag.Length;
    sbXml.CheckLength((uint)nextBlockLen);
    sbXml.Append('<');
    sbXml.Append(sTag);
    sbXml.Append('>', '\r', '\n');
if(m_MC_DATA_INSTANCE_REF != null)
{
  // Null entries are skipped; a null list writes just the start and end tags.
  foreach(var item in m_MC_DATA_INSTANCE_REF)
    if(item != null)
      item.ToXml(sbXml, "MC-DATA-INSTANCE-REF", "MC-GROUP-DATA-REF-SET-CONDITIONALMC-DATA-INSTANCE-REFSMC-DATA-INSTANCE-REF");
}
    sbXml.AppendEndTag(sTag);
}
  }
  static public MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS? FromXml(string sXml)
  {
    XmlRuntime.EnsureInitialized();
    using var s = new XmlScanner(sXml, "MC-DATA-INSTANCE-REFS", false);
    return _FromXml(s, out _);
  }
  static internal unsafe MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS? _FromXml(XmlScanner s, out bool bScanEndTag)
  {
    var retVal = new MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS();
    bScanEndTag = true;
    // As with the child, a plain '>' means content follows; otherwise CloseStartTag reports it.
    if(s.pChars[s.pos]==(ushort)'>') s.pos++;
    else
    bScanEndTag = s.CloseStartTag();

    if(bScanEndTag)
    {
      // For the duration of the loop, the expected child tag sits on the scanner's tag stack at
      // one level deeper. It is popped at the end so the depth is restored for the caller.
      s.nestingDepth++;
      s.tagStack[s.nestingDepth] = "MC-DATA-INSTANCE-REF";
      while(true)
      {
        s.SkipWhitespace();
        s.CheckLength(22);
        // Checks '<' followed by a 20-char packed compare, then IsTagNameEnd(21), so a longer tag
        // sharing that prefix is not taken. Any other content ends the loop.
        if(s.pChars[s.pos]==(ushort)'<' && s.pChars[s.pos+1]==(ushort)'M' && (*(long*)(s.pChars + s.pos + 1) - 19140491694243917L | *((long*)(s.pChars + s.pos + 1) + 1) - 12666653130358849L | 
          *((long*)(s.pChars + s.pos + 1) + 2) - 23644254531092553L | *((long*)(s.pChars + s.pos + 1) + 3) - 19422061160955969L | *((long*)(s.pChars + s.pos + 1) + 4) - 19703544727863341L) == 0L &&
          s.IsTagNameEnd(21))
        {
          s.pos += 21;
          if(retVal.m_MC_DATA_INSTANCE_REF == null) retVal.m_MC_DATA_INSTANCE_REF = new();
          bool bScanEndTag2;
          // The child advances pos past its attributes and text; bScanEndTag2 says whether an end
          // tag remains to be checked here.
          retVal.m_MC_DATA_INSTANCE_REF.Add(MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFSMC_DATA_INSTANCE_REF._FromXml(s, out bScanEndTag2));
          if(bScanEndTag2)
          {
            s.CheckLength(23);
            // The end tag is verified as 2 chars via a uint plus 20 via five longs, 22 in all.
            // That is why CheckLength(23) was called: it leaves room for the '>' test after pos +=
            // 22.
            if((*(uint*)(s.pChars + s.pos) - 3080252u |
              *(long*)(s.pChars + s.pos + 2) - 19140491694243917L | *((long*)(s.pChars + s.pos + 2) + 1) - 12666653130358849L | 
              *((long*)(s.pChars + s.pos + 2) + 2) - 23644254531092553L | *((long*)(s.pChars + s.pos + 2) + 3) - 19422061160955969L | 
              *((long*)(s.pChars + s.pos + 2) + 4) - 19703544727863341L) != 0L)
              s.ThrowEndTagMismatch("MC-DATA-INSTANCE-REF");
            s.pos += 22;
            if(s.pChars[s.pos]==(ushort)'>') s.pos++;
            else
            s.ReadEndTagClose();
          }
        }
        else
          break;
      }
      // Trims spare list capacity once all children are in.
      if(retVal.m_MC_DATA_INSTANCE_REF != null)
        retVal.m_MC_DATA_INSTANCE_REF.TrimExcess();
      s.nestingDepth--;
      s.SkipWhitespace();
    }
    else
      s.SkipWhitespace();
    return retVal;
  }
}
