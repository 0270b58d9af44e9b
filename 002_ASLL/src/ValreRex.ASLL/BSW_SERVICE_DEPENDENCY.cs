/*
 * Maps one BSW-SERVICE-DEPENDENCY element to an object and back, with optional S and T attributes
 * and up to seven optional child elements held in fields. ToXml writes the start tag, the
 * attributes and the non-null children in a fixed order, then the end tag. FromXmlDirect reads
 * from a shared XmlStreamScanner by comparing raw characters at the scanner's current position:
 * first the attribute list, then each child in that same fixed order. Each child type parses its
 * own content, and this method checks that child's closing tag. Both public entry points call
 * VToolbox.INSTANCE.require() before doing any work.
 */
using ValreRex.Xml.Dialects.File_BSW_SERVICE_DEPENDENCY;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
  public partial class BSW_SERVICE_DEPENDENCY : ARObjectBase
  {

    //* Data block for properties
    protected BSW_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES m_ASSIGNED_DATA_TYPES = null;
    /// <summary>
    /// Each child element lives in one field. Null means the element is absent: ToXmlDirect writes
    /// nothing for it and FromXmlDirect leaves it null when the element is not found.
    /// </summary>
    protected SYMBOLIC_NAME_PROPS m_SYMBOLIC_NAME_PROPS = null;
    protected BSW_SERVICE_DEPENDENCY_IDENT m_IDENT = null;
    protected BSW_SERVICE_DEPENDENCYASSIGNED_DATAS m_ASSIGNED_DATAS = null;
    protected BSW_SERVICE_DEPENDENCYASSIGNED_ENTRY_ROLES m_ASSIGNED_ENTRY_ROLES = null;
    protected BSW_SERVICE_DEPENDENCYSERVICE_NEEDS m_SERVICE_NEEDS = null;
    protected VARIATION_POINT m_VARIATION_POINT = null;

    #region Access methods

    /// <summary>
    /// Every property below is a plain pass-through to its field with no checks, so setting null
    /// removes that child from the next ToXml output.
    /// </summary>
    public BSW_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES ASSIGNED_DATA_TYPES
    {
      get
      {
        return m_ASSIGNED_DATA_TYPES;
      }
      set
      {
        m_ASSIGNED_DATA_TYPES = value;
      }
    }

    public SYMBOLIC_NAME_PROPS SYMBOLIC_NAME_PROPS
    {
      get
      {
        return m_SYMBOLIC_NAME_PROPS;
      }
      set
      {
        m_SYMBOLIC_NAME_PROPS = value;
      }
    }

    public BSW_SERVICE_DEPENDENCY_IDENT IDENT
    {
      get
      {
        return m_IDENT;
      }
      set
      {
        m_IDENT = value;
      }
    }

    public BSW_SERVICE_DEPENDENCYASSIGNED_DATAS ASSIGNED_DATAS
    {
      get
      {
        return m_ASSIGNED_DATAS;
      }
      set
      {
        m_ASSIGNED_DATAS = value;
      }
    }

    public BSW_SERVICE_DEPENDENCYASSIGNED_ENTRY_ROLES ASSIGNED_ENTRY_ROLES
    {
      get
      {
        return m_ASSIGNED_ENTRY_ROLES;
      }
      set
      {
        m_ASSIGNED_ENTRY_ROLES = value;
      }
    }

    public BSW_SERVICE_DEPENDENCYSERVICE_NEEDS SERVICE_NEEDS
    {
      get
      {
        return m_SERVICE_NEEDS;
      }
      set
      {
        m_SERVICE_NEEDS = value;
      }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get
      {
        return m_VARIATION_POINT;
      }
      set
      {
        m_VARIATION_POINT = value;
      }
    }

    #endregion // Access methods

    //** This function writes object data as xml
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This runs before any output is written, so a failure here leaves sbXml untouched.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      ToXmlDirect(sbXml, sTag, sType);
      // The line break is added only by this public entry point; ToXmlDirect ends right after the
      // end tag.
      sbXml.AddString("\r\n");
    }

    /// <summary>
    /// Writes the start tag with attributes, then the children, then the end tag. The reserve
    /// estimate adds fixed overheads to eight times each attribute's length. For example, tag "X"
    /// with a three-character S and no T gives 5+1+5+24+5+0+22+12 = 74.
    /// </summary>
    internal void ToXmlDirect(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      //* Calculate buffer length
      int iBufferLenth = 5
        + sTag.Length
        + 5 + ((m_S != null) ? m_S.Length*2*4:0)
        + 5 + ((m_T != null) ? m_T.Length*2*4:0)
        + 22 + 12;

      // The estimate is only passed to AddExpandBufferLength; the text itself is written by the
      // Add calls that follow.
      sbXml.AddExpandBufferLength((uint)iBufferLenth);

      //* write start tag
      sbXml.AddChar('<');
      sbXml.AddString(sTag);

      // The xsi:type attribute is emitted only when the caller's expected type name differs from
      // this element's own name. Passing "BSW-SERVICE-DEPENDENCY" as sType therefore omits it.
      if (sType != "BSW-SERVICE-DEPENDENCY")
      {
        sbXml.AddString(" xsi:type=\"BSW-SERVICE-DEPENDENCY\"");
      }

      if (m_S != null)
      {
        sbXml.AddString(" S=\"");
        // S and T are written with AddStringNoEscape, so their text goes out exactly as stored,
        // inside the quotes.
        sbXml.AddStringNoEscape(m_S);
        sbXml.AddChar('"');
      }
      if (m_T != null)
      {
        sbXml.AddString(" T=\"");
        sbXml.AddStringNoEscape(m_T);
        sbXml.AddChar('"');
      }

      sbXml.AddString(">\r\n");

      //* write child nodes
      if (m_ASSIGNED_DATA_TYPES != null)
      {
        // The children are written in the same order that FromXmlDirect reads them. The parser
        // only looks forward, so reordering one side without the other would stop an element from
        // being matched on read.
        m_ASSIGNED_DATA_TYPES.ToXml(sbXml, "ASSIGNED-DATA-TYPES");
      }
      if (m_SYMBOLIC_NAME_PROPS != null)
      {
        m_SYMBOLIC_NAME_PROPS.ToXml(sbXml, "SYMBOLIC-NAME-PROPS", "SYMBOLIC-NAME-PROPS");
      }
      if (m_IDENT != null)
      {
        m_IDENT.ToXml(sbXml, "IDENT", "BSW-SERVICE-DEPENDENCY-IDENT");
      }
      if (m_ASSIGNED_DATAS != null)
      {
        m_ASSIGNED_DATAS.ToXml(sbXml, "ASSIGNED-DATAS");
      }
      if (m_ASSIGNED_ENTRY_ROLES != null)
      {
        m_ASSIGNED_ENTRY_ROLES.ToXml(sbXml, "ASSIGNED-ENTRY-ROLES");
      }
      if (m_SERVICE_NEEDS != null)
      {
        m_SERVICE_NEEDS.ToXml(sbXml, "SERVICE-NEEDS");
      }
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }

      //* write end tag
      sbXml.AddEndTag(sTag);
    }

    // *******************************************************************************
    // Implementation of function From Xml

    public static BSW_SERVICE_DEPENDENCY FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      // The scanner is built from the whole string with the expected root name and is disposed
      // when parsing returns. The end-tag flag is discarded because no caller needs to check it.
      using (global::Native.XmlStreamScanner xml = new global::Native.XmlStreamScanner(sXml, "BSW-SERVICE-DEPENDENCY", false))
        return FromXmlDirect(xml, out _);
    }

    /// <summary>
    /// Expects the scanner to be just past the start tag's name. It returns a new object, and sets
    /// bScanEndTag to say whether content and a separate closing tag follow, which the caller must
    /// then check.
    /// </summary>
    internal unsafe static BSW_SERVICE_DEPENDENCY FromXmlDirect(global::Native.XmlStreamScanner xml, out bool bScanEndTag)
    {
      var result = new BSW_SERVICE_DEPENDENCY();

      bool bS = false;
      bool bT = false;

      while (true)
      {
        // The attribute loop repeats until the tag closes with '>' or '/>'. Each pass reserves two
        // positions so that the two-character comparison against "S=" or "T=" stays inside the
        // buffer.
        xml.SkipAlmostWhitespace();
        //PROP-0 = S
        xml.AddExpandBufferLength(2);
        xml.sExpectedText = "S";
        if ((*((uint*)(xml.bufPtr+xml.iPtr)) == 0x003d0053)) // S=
        {
        xml.iPtr+=2;
        // A second S attribute on the same tag throws ERR_ATTRIBUTE_EXISTS instead of overwriting
        // the first value; T is handled the same way below.
        if(bS)
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_ATTRIBUTE_EXISTS, "S", xml.sXmlFull);
          result.m_S = xml.ScanText();
          bS = true;
        }
        else
        {
        //PROP-1 = T
        xml.sExpectedText = "T";
        // Any attribute that is neither S nor T, and is not at the tag end, is passed over by
        // SkipUnknownAttributes and the loop continues.
        if ((*((uint*)(xml.bufPtr+xml.iPtr)) == 0x003d0054)) // T=
        {
        xml.iPtr+=2;
        if(bT)
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_ATTRIBUTE_EXISTS, "T", xml.sXmlFull);
          result.m_T = xml.ScanText();
          bT = true;
        }
        else
        if (xml.bufPtr[xml.iPtr]=='>' || (xml.bufPtr[xml.iPtr]=='/' && xml.bufPtr[xml.iPtr+1]=='>'))
          break;
        else
          // Skip uknowns attributes
          xml.SkipUnknownAttributes();
        }
      }
      // sExpectedText is set to the attribute name being tried during the loop and is cleared
      // here, once the attributes are done.
      xml.sExpectedText = null;

      bScanEndTag = true;
      // A plain '>' means content follows. Otherwise ParseTagEnd's result decides, and when it is
      // false all child parsing is skipped.
      if (xml.bufPtr[xml.iPtr]=='>') xml.iPtr++;
      else
      bScanEndTag = xml.ParseTagEnd();

      // Each child below follows the same pattern: skip whitespace, push the name onto the scanner
      // path, try to match the start tag, parse, check the closing tag, and pop the path.
      if (bScanEndTag)
      {
      xml.SkipAlmostWhitespace();

      // Parse next element ASSIGNED-DATA-TYPES
         xml.iPathDepth++;
         // asPath and iPathDepth track the element names currently being parsed. Each push here is
         // paired with the decrement after the block, so the depth is unchanged when the child is
         // absent.
         xml.asPath[xml.iPathDepth] = "ASSIGNED-DATA-TYPES";
      xml.AddExpandBufferLength(21);
      // The single-character test is a cheap early rejection before the wide comparisons.
      // CheckEndTag(20) must also accept the character after the name, so a longer tag that shares
      // this prefix is not taken.
      if ((xml.bufPtr[xml.iPtr]==(byte)'<') &&
          (xml.bufPtr[xml.iPtr+2]=='S') &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+1))) == 0x0049005300530041) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+5))) == 0x00440045004e0047) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+9))) == 0x005400410044002d) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+13))) == 0x00590054002d0041) &&
          (*((uint*)(xml.bufPtr+(xml.iPtr+17))) == 0x00450050) &&
          (*((ushort*)(xml.bufPtr+(xml.iPtr+19))) == 0x0053) &&
          xml.CheckEndTag(20))
      {
      // This skips '<' plus the 19-character name "ASSIGNED-DATA-TYPES", which is 20 positions.
      xml.iPtr+=20;
        result.m_ASSIGNED_DATA_TYPES = BSW_SERVICE_DEPENDENCYASSIGNED_DATA_TYPES.FromXmlDirect(xml, out bool b);
      // The child's parser reports whether a separate closing tag must follow. A self-closed child
      // needs no check.
      if (b)
      {
      xml.AddExpandBufferLength(22);
      // Any mismatch in the expected closing tag is reported through ReportBadTagContent with the
      // child's name.
      if ((*((uint*)(xml.bufPtr+xml.iPtr)) != 0x002f003c) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+2))) != 0x0049005300530041) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+6))) != 0x00440045004e0047) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+10))) != 0x005400410044002d) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+14))) != 0x00590054002d0041) ||
          (*((uint*)(xml.bufPtr+(xml.iPtr+18))) != 0x00450050) ||
          (*((ushort*)(xml.bufPtr+(xml.iPtr+20))) != 0x0053))
        xml.ReportBadTagContent("ASSIGNED-DATA-TYPES");
      // This skips "</" plus the 19-character name, which is 21 positions. A plain '>' is then
      // consumed directly, and anything else goes through SkipTagEnd.
      xml.iPtr+=21;
      if (xml.bufPtr[xml.iPtr]=='>')
        xml.iPtr++;
      else
        xml.SkipTagEnd();
      }
      }
         // The pop runs whether or not the child was present, keeping the path balanced for the
         // next element.
         xml.iPathDepth--;

      xml.SkipAlmostWhitespace();

      // Parse next element SYMBOLIC-NAME-PROPS
         xml.iPathDepth++;
         xml.asPath[xml.iPathDepth] = "SYMBOLIC-NAME-PROPS";
      xml.AddExpandBufferLength(21);
      if ((xml.bufPtr[xml.iPtr]==(byte)'<') &&
          (xml.bufPtr[xml.iPtr+2]=='Y') &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+1))) == 0x0042004d00590053) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+5))) == 0x00430049004c004f) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+9))) == 0x004d0041004e002d) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+13))) == 0x00520050002d0045) &&
          (*((uint*)(xml.bufPtr+(xml.iPtr+17))) == 0x0050004f) &&
          (*((ushort*)(xml.bufPtr+(xml.iPtr+19))) == 0x0053) &&
          xml.CheckEndTag(20))
      {
      xml.iPtr+=20;
        result.m_SYMBOLIC_NAME_PROPS = ValreRex.ASLL.SYMBOLIC_NAME_PROPS.FromXmlDirect(xml, out bool b);
      if (b)
      {
      xml.AddExpandBufferLength(22);
      if ((*((uint*)(xml.bufPtr+xml.iPtr)) != 0x002f003c) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+2))) != 0x0042004d00590053) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+6))) != 0x00430049004c004f) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+10))) != 0x004d0041004e002d) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+14))) != 0x00520050002d0045) ||
          (*((uint*)(xml.bufPtr+(xml.iPtr+18))) != 0x0050004f) ||
          (*((ushort*)(xml.bufPtr+(xml.iPtr+20))) != 0x0053))
        xml.ReportBadTagContent("SYMBOLIC-NAME-PROPS");
      xml.iPtr+=21;
      if (xml.bufPtr[xml.iPtr]=='>')
        xml.iPtr++;
      else
        xml.SkipTagEnd();
      }
      }
         xml.iPathDepth--;

      xml.SkipAlmostWhitespace();

      // Parse next element IDENT
         xml.iPathDepth++;
         // For IDENT, the same arithmetic gives 6 positions for '<' plus the 5-character name and
         // 7 for the closing tag's "</" plus the name.
         xml.asPath[xml.iPathDepth] = "IDENT";
      xml.AddExpandBufferLength(7);
      if ((xml.bufPtr[xml.iPtr]==(byte)'<') &&
          (xml.bufPtr[xml.iPtr+2]=='D') &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+1))) == 0x004e004500440049) &&
          (*((ushort*)(xml.bufPtr+(xml.iPtr+5))) == 0x0054) &&
          xml.CheckEndTag(6))
      {
      xml.iPtr+=6;
        result.m_IDENT = BSW_SERVICE_DEPENDENCY_IDENT.FromXmlDirect(xml, out bool b);
      if (b)
      {
      xml.AddExpandBufferLength(8);
      if ((*((uint*)(xml.bufPtr+xml.iPtr)) != 0x002f003c) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+2))) != 0x004e004500440049) ||
          (*((ushort*)(xml.bufPtr+(xml.iPtr+6))) != 0x0054))
        xml.ReportBadTagContent("IDENT");
      xml.iPtr+=7;
      if (xml.bufPtr[xml.iPtr]=='>')
        xml.iPtr++;
      else
        xml.SkipTagEnd();
      }
      }
         xml.iPathDepth--;

      xml.SkipAlmostWhitespace();

      // Parse next element ASSIGNED-DATAS
         xml.iPathDepth++;
         xml.asPath[xml.iPathDepth] = "ASSIGNED-DATAS";
      xml.AddExpandBufferLength(16);
      if ((xml.bufPtr[xml.iPtr]==(byte)'<') &&
          (xml.bufPtr[xml.iPtr+2]=='S') &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+1))) == 0x0049005300530041) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+5))) == 0x00440045004e0047) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+9))) == 0x005400410044002d) &&
          (*((uint*)(xml.bufPtr+(xml.iPtr+13))) == 0x00530041) &&
          xml.CheckEndTag(15))
      {
      xml.iPtr+=15;
        result.m_ASSIGNED_DATAS = BSW_SERVICE_DEPENDENCYASSIGNED_DATAS.FromXmlDirect(xml, out bool b);
      if (b)
      {
      xml.AddExpandBufferLength(17);
      if ((*((uint*)(xml.bufPtr+xml.iPtr)) != 0x002f003c) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+2))) != 0x0049005300530041) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+6))) != 0x00440045004e0047) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+10))) != 0x005400410044002d) ||
          (*((uint*)(xml.bufPtr+(xml.iPtr+14))) != 0x00530041))
        xml.ReportBadTagContent("ASSIGNED-DATAS");
      xml.iPtr+=16;
      if (xml.bufPtr[xml.iPtr]=='>')
        xml.iPtr++;
      else
        xml.SkipTagEnd();
      }
      }
         xml.iPathDepth--;

      xml.SkipAlmostWhitespace();

      // Parse next element ASSIGNED-ENTRY-ROLES
         xml.iPathDepth++;
         xml.asPath[xml.iPathDepth] = "ASSIGNED-ENTRY-ROLES";
      xml.AddExpandBufferLength(22);
      if ((xml.bufPtr[xml.iPtr]==(byte)'<') &&
          (xml.bufPtr[xml.iPtr+2]=='S') &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+1))) == 0x0049005300530041) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+5))) == 0x00440045004e0047) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+9))) == 0x0054004e0045002d) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+13))) == 0x0052002d00590052) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+17))) == 0x00530045004c004f) &&
          xml.CheckEndTag(21))
      {
      xml.iPtr+=21;
        result.m_ASSIGNED_ENTRY_ROLES = BSW_SERVICE_DEPENDENCYASSIGNED_ENTRY_ROLES.FromXmlDirect(xml, out bool b);
      if (b)
      {
      xml.AddExpandBufferLength(23);
      if ((*((uint*)(xml.bufPtr+xml.iPtr)) != 0x002f003c) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+2))) != 0x0049005300530041) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+6))) != 0x00440045004e0047) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+10))) != 0x0054004e0045002d) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+14))) != 0x0052002d00590052) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+18))) != 0x00530045004c004f))
        xml.ReportBadTagContent("ASSIGNED-ENTRY-ROLES");
      xml.iPtr+=22;
      if (xml.bufPtr[xml.iPtr]=='>')
        xml.iPtr++;
      else
        xml.SkipTagEnd();
      }
      }
         xml.iPathDepth--;

      xml.SkipAlmostWhitespace();

      // Parse next element SERVICE-NEEDS
         xml.iPathDepth++;
         xml.asPath[xml.iPathDepth] = "SERVICE-NEEDS";
      xml.AddExpandBufferLength(15);
      if ((xml.bufPtr[xml.iPtr]==(byte)'<') &&
          (xml.bufPtr[xml.iPtr+2]=='E') &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+1))) == 0x0056005200450053) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+5))) == 0x002d004500430049) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+9))) == 0x004400450045004e) &&
          (*((ushort*)(xml.bufPtr+(xml.iPtr+13))) == 0x0053) &&
          xml.CheckEndTag(14))
      {
      xml.iPtr+=14;
        // SERVICE-NEEDS is read through its type's FromXml overload that takes the shared scanner
        // and returns the same end-tag flag as the other children.
        result.m_SERVICE_NEEDS = BSW_SERVICE_DEPENDENCYSERVICE_NEEDS.FromXml(xml, out bool b);
      if (b)
      {
      xml.AddExpandBufferLength(16);
      if ((*((uint*)(xml.bufPtr+xml.iPtr)) != 0x002f003c) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+2))) != 0x0056005200450053) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+6))) != 0x002d004500430049) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+10))) != 0x004400450045004e) ||
          (*((ushort*)(xml.bufPtr+(xml.iPtr+14))) != 0x0053))
        xml.ReportBadTagContent("SERVICE-NEEDS");
      xml.iPtr+=15;
      if (xml.bufPtr[xml.iPtr]=='>')
        xml.iPtr++;
      else
        xml.SkipTagEnd();
      }
      }
         xml.iPathDepth--;

      xml.SkipAlmostWhitespace();

      // Parse next element VARIATION-POINT
         xml.iPathDepth++;
         xml.asPath[xml.iPathDepth] = "VARIATION-POINT";
      xml.AddExpandBufferLength(17);
      // VARIATION-POINT is the last child tried. Anything after it is not consumed here, so an
      // element out of order is left for the caller's closing-tag check to meet.
      if ((xml.bufPtr[xml.iPtr]==(byte)'<') &&
          (xml.bufPtr[xml.iPtr+2]=='A') &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+1))) == 0x0049005200410056) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+5))) == 0x004f004900540041) &&
          (*((ulong*)(xml.bufPtr+(xml.iPtr+9))) == 0x004f0050002d004e) &&
          (*((uint*)(xml.bufPtr+(xml.iPtr+13))) == 0x004e0049) &&
          (*((ushort*)(xml.bufPtr+(xml.iPtr+15))) == 0x0054) &&
          xml.CheckEndTag(16))
      {
      xml.iPtr+=16;
        result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlDirect(xml, out bool b);
      if (b)
      {
      xml.AddExpandBufferLength(18);
      if ((*((uint*)(xml.bufPtr+xml.iPtr)) != 0x002f003c) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+2))) != 0x0049005200410056) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+6))) != 0x004f004900540041) ||
          (*((ulong*)(xml.bufPtr+(xml.iPtr+10))) != 0x004f0050002d004e) ||
          (*((uint*)(xml.bufPtr+(xml.iPtr+14))) != 0x004e0049) ||
          (*((ushort*)(xml.bufPtr+(xml.iPtr+16))) != 0x0054))
        xml.ReportBadTagContent("VARIATION-POINT");
      xml.iPtr+=17;
      if (xml.bufPtr[xml.iPtr]=='>')
        xml.iPtr++;
      else
        xml.SkipTagEnd();
      }
      }
         xml.iPathDepth--;
      }

      // On return the scanner sits after the last matched child and any whitespace, which is where
      // the caller expects this element's closing tag.
      xml.SkipAlmostWhitespace();

      return result;
    }
  }
};
