/*
 * Converts two element types to and from XML text. The first is a container holding a list of
 * context element references. The second is a target reference with a required DEST enumeration
 * attribute, optional string attributes and a text value. Writing goes through ToXml, which calls
 * ToXmlNoHeader and then ends the line. Reading starts in FromXml, which wraps the text in a
 * scanner and calls Scan1. The container's Scan1 calls the child type's Scan1 for each child start
 * tag and then consumes that child's closing tag itself. Each Scan1 begins just after the
 * element's tag name and moves the shared scanner position forward.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS
  {
    /// <summary>
    /// Stays null until the first child element is parsed or a list is assigned, so an element read
    /// without children has a null list rather than an empty one.
    /// </summary>
    protected List<IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF> m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF;

    public  List<IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF> CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF
    {
      get { return m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF; }
      set { m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF = value;}
    }

    /// <summary>
    /// Writes the whole element and then a CR LF, so consecutive elements each start on their own
    /// line.
    /// </summary>
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
    {
      DevToolsTrace.Write();
      ToXmlNoHeader(sbXml, sTag);
      sbXml.Append((char)0x0d,(char)0x0a);
    }
    /// <summary>
    /// Writes the start tag, a line break, every child and the end tag, with no trailing line
    /// break; callers that want one use ToXml.
    /// </summary>
    unsafe internal void ToXmlNoHeader(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
    {
      // Reserves room for the brackets, the line break and the tag name; children reserve their
      // own space when they are written.
      int iLen=5+sTag.Length;
      sbXml.EnsureTotalCapacity((uint)iLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>',(char)0x0d,(char)0x0a);
      // A null list produces an element whose body is only the line break.
      if (m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF!=null)
      {
        foreach (var element in m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF)
        {
          // Null entries are skipped silently, so the written child count can be lower than the
          // list's Count.
          if (element!=null)
            element.ToXml(sbXml, "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF", 
            "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REFCONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFSCONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF" );
        }
      }
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// The scanner is created for the given text and disposed when parsing ends; whether an end tag
    /// followed is not returned to the caller.
    /// </summary>
    public static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS FromXml(string sXml)
    {
      DevToolsTrace.Write();
      using (XmlScanner cs=new XmlScanner(sXml, "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS", false))
      {
        bool bScanEndTag;
        return Scan1(cs, out bScanEndTag);
      }
    }

    /// <summary>
    /// Returns the parsed container and reports in bScanEndTag whether a body and closing tag
    /// follow, so the caller knows to consume that closing tag.
    /// </summary>
    unsafe internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS Scan1(XmlScanner cs, out bool bScanEndTag)
    {
      var ret = new IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS();
      bScanEndTag = true;
      // A '>' right after the name means a plain start tag; otherwise the scanner checks the
      // remaining attributes and tag end, and its result decides whether the body is read.
      if (*(cs.S + cs.Pos) == '>')
        cs.Pos++;
      else
        bScanEndTag = cs.CheckAfterScanningAttributes();
      if (bScanEndTag)
      {
        // Depth and the tag-name slot record the expected child name while children are scanned,
        // and are restored after the loop.
        cs.Depth++;
        cs.TagName[cs.Depth] = "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF";
        for (;;)
        {
          cs.SkipWsOpt();
          // The length passed covers the widest read in the comparison below, so no read runs past
          // the available characters.
          cs.CheckLenNextTask(41);
          // The start tag is matched by a cheap first-character check, then wide integer reads
          // whose differences are OR-ed together, so any mismatch leaves a nonzero value;
          // IsEndOfName rejects longer names sharing the prefix. Anything else ends the child
          // loop.
          if (!(*(cs.S + cs.Pos) == '<' && *(cs.S + cs.Pos + 1) == 'C' && 
            (*((long*)(cs.S + cs.Pos + 1)) - 0x0054004E004F0043L | *((long*)(cs.S + cs.Pos + 5)) - 0x002D005400580045L | *((long*)(cs.S + cs.Pos + 9)) - 0x004C0050004D0049L | *((long*)(cs.S + cs.Pos + 13)) - 0x004E0045004D0045L | 
            *((long*)(cs.S + cs.Pos + 17)) - 0x0049005400410054L | *((long*)(cs.S + cs.Pos + 21)) - 0x0044002D004E004FL | *((long*)(cs.S + cs.Pos + 25)) - 0x002D004100540041L | *((long*)(cs.S + cs.Pos + 29)) - 0x004D0045004C0045L | 
            *((long*)(cs.S + cs.Pos + 33)) - 0x002D0054004E0045L | (*((UInt32*)(cs.S + cs.Pos + 37)) - 0x00450052U) | (UInt32)(*((UInt16*)(cs.S + cs.Pos + 39)) - 0x0046)) == 0 && cs.IsEndOfName(40)))
            break;
          // Skips the '<' and the 39-character child name, leaving the position where the child's
          // Scan1 expects it.
          cs.Pos += 40;
          // The list is created lazily on the first child, which keeps the field null when no
          // child is present.
          if (ret.CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF==null)
            ret.CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF=new List<IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF>();
          bool bTemp3;
          ret.CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF.Add(IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF.Scan1(cs, out bTemp3));
          // Only a child that had a body leaves its closing tag to be consumed here; a self-closed
          // child has none.
          if (bTemp3)
          {
            cs.CheckLenNextTask(42);
            // Checks for the matching closing tag with the same OR-of-differences technique; a
            // mismatch raises a closing-tag syntax error.
            if (((*((UInt32*)(cs.S + cs.Pos)) - 0x002F003CU) | *((long*)(cs.S + cs.Pos + 2)) - 0x0054004E004F0043L | *((long*)(cs.S + cs.Pos + 6)) - 0x002D005400580045L | *((long*)(cs.S + cs.Pos + 10)) - 0x004C0050004D0049L | 
              *((long*)(cs.S + cs.Pos + 14)) - 0x004E0045004D0045L | *((long*)(cs.S + cs.Pos + 18)) - 0x0049005400410054L | *((long*)(cs.S + cs.Pos + 22)) - 0x0044002D004E004FL | *((long*)(cs.S + cs.Pos + 26)) - 0x002D004100540041L | 
              *((long*)(cs.S + cs.Pos + 30)) - 0x004D0045004C0045L | *((long*)(cs.S + cs.Pos + 34)) - 0x002D0054004E0045L | (*((UInt32*)(cs.S + cs.Pos + 38)) - 0x00450052U) | (UInt32)(*((UInt16*)(cs.S + cs.Pos + 40)) - 0x0046)) != 0)
              cs.SyntaxErrorClosingTag("CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF");
            // Skips the closing-tag characters; if '>' does not follow directly, the rest of the
            // tag is skipped up to its end.
            cs.Pos += 41;
            if (*(cs.S + cs.Pos) == '>') cs.Pos++;
            else cs.SkipUpToEndOfTag();
          }
        }
        // Trimming releases unused list capacity once all children are known.
        if (ret.CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF!=null)
          ret.CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF.TrimExcess();
        cs.Depth--;
        cs.SkipWsOpt();	
      }
      else
        cs.SkipWsOpt();
      return ret;
    }
  }

  public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF : ARRefBase
  {
    /// <summary>
    /// Always written as the DEST attribute and required when parsing.
    /// </summary>
    protected IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM m_DEST;
    protected string m_Value;

    public   IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public string Value
    {
      get {return m_Value;}
      set {m_Value=value;}
    }

    /// <summary>
    /// Overrides the base writer so this type writes its own attributes and value.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      DevToolsTrace.Write();
      ToXmlNoHeader(sbXml, sTag, sType);
      sbXml.Append((char)0x0d,(char)0x0a);
    }
    /// <summary>
    /// Writes the start tag with attributes, the escaped text value and the end tag, without a
    /// trailing line break.
    /// </summary>
    unsafe internal void ToXmlNoHeader(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the output size, counting each optional string at eight characters per input
      // character. For a 10-character tag and no optional attributes: 5+10+8+32+5+5+8+19+9+97+12 =
      // 210. The text value is not counted.
      int iLen=5+sTag.Length
        +8+32
        +5+(m_S!=null ? m_S.Length*8 : 0)
        +5+(m_T!=null ? m_T.Length*8 : 0)
        +8+(m_BASE!=null ? m_BASE.Length*8 : 0)
        +19+(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0)
        +9+(m_INDEX!=null ? m_INDEX.Length*8 : 0)
        +97+12;
      sbXml.EnsureTotalCapacity((uint)iLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // An xsi:type attribute is added only when the requested type name differs from this class's
      // own, marking a derived use of the element.
      if (sType!="IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REFTARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF")
        sbXml.Append(" xsi:type=\"IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REFTARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF\"");
      sbXml.Append(" DEST=\"");
      // Enumeration text is written only for values below 1; for any other value DEST is written
      // with empty quotes.
      if ((int)m_DEST<1)
        sbXml.AppendRaw(EnumTexts.IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM[(int)m_DEST]);
      sbXml.Append('\"');
      // The optional attributes are written only when not null and always in this fixed order,
      // each escaped for XML.
      if (m_S!=null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendXmlEscaped(m_S);
        sbXml.Append('\"');
      }
      if (m_T!=null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendXmlEscaped(m_T);
        sbXml.Append('\"');
      }
      if (m_BASE!=null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendXmlEscaped(m_BASE);
        sbXml.Append('\"');
      }
      if (m_BLUEPRINT_VALUE!=null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendXmlEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('\"');
      }
      if (m_INDEX!=null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendXmlEscaped(m_INDEX);
        sbXml.Append('\"');
      }
      sbXml.Append('>');
      // A null value gives an element with no text between the tags.
      if (m_Value!=null)
        sbXml.AppendXmlEscaped(m_Value);
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses one standalone element from the text; the end-tag flag from Scan1 is discarded.
    /// </summary>
    public static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF FromXml(string sXml)
    {
      DevToolsTrace.Write();
      using (XmlScanner s=new XmlScanner(sXml, "TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF", false))
      {
        bool bScanEndTag;
        return Scan1(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Reads attributes until the start tag ends, then reads the text value if the element has a
    /// body.
    /// </summary>
    unsafe internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF Scan1(XmlScanner s, out bool bScanEndTag)
    {
      var ret = new IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF();
      // Each flag guards one attribute, so a repeated attribute raises an AttrsNotUniq error and a
      // missing DEST can be detected afterwards.
      bool bDESTFound=false,  bSFound=false,  bTFound=false,  bBASEFound=false,  bBLUEPRINT_VALUEFound=false,  bINDEXFound=false;
      // Each pass matches one attribute name; the loop ends on '>' or '/>', and any other name is
      // passed to UnknownAttribute.
      for (;;)
      {
        s.SkipWsOpt();
        s.CheckLenNextTask(16);
        s.AttrName="DEST";
        // A one-character check runs before the wider comparison so most non-matching names are
        // rejected cheaply.
        if (*((UInt16*)(s.S + s.Pos + 1)) - 0x0045 == 0 && (*((long*)(s.S + s.Pos)) - 0x0054005300450044L | (UInt32)(*((UInt16*)(s.S + s.Pos + 4)) - 0x003D)) == 0)
        {
          s.Pos += 5;
          // Position has already moved past the name, so the error is raised with the scanner
          // placed after the repeated attribute.
          if (bDESTFound)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrsNotUniq, "DEST", s.MyStreadMem);
          ret.m_DEST = (IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM)s.Enumeration1(EnumTexts.IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM);
          bDESTFound=true;
        }
        else
        {
          s.AttrName="S";
          // One-letter names are matched with a single 32-bit read covering the name and the
          // character after it.
          if (*((UInt32*)(s.S + s.Pos)) == 0x003D0053)
          {
            s.Pos += 2;
            if (bSFound)
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrsNotUniq, "S", s.MyStreadMem);
            ret.m_S=s.StringOfLength();
            bSFound=true;
          }
          else
          {
            s.AttrName="T";
            if (*((UInt32*)(s.S + s.Pos)) == 0x003D0054)
            {
              s.Pos += 2;
              if (bTFound)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrsNotUniq, "T", s.MyStreadMem);
              ret.m_T=s.StringOfLength();
              bTFound=true;
            }
            else
            {
              s.AttrName="BASE";
              if (*((UInt16*)(s.S + s.Pos + 1)) - 0x0041 == 0 && (*((long*)(s.S + s.Pos)) - 0x0045005300410042L | (UInt32)(*((UInt16*)(s.S + s.Pos + 4)) - 0x003D)) == 0)
              {
                s.Pos += 5;
                if (bBASEFound)
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrsNotUniq, "BASE", s.MyStreadMem);
                ret.m_BASE=s.StringOfLength();
                bBASEFound=true;
              }
              else
              {
                s.AttrName="BLUEPRINT-VALUE";
                if (*((UInt16*)(s.S + s.Pos + 1)) - 0x004C == 0 && (*((long*)(s.S + s.Pos)) - 0x00450055004C0042L | *((long*)(s.S + s.Pos + 4)) - 0x004E004900520050L | 
                  *((long*)(s.S + s.Pos + 8)) - 0x00410056002D0054L | *((long*)(s.S + s.Pos + 12)) - 0x003D00450055004CL) == 0)
                {
                  s.Pos += 16;
                  if (bBLUEPRINT_VALUEFound)
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrsNotUniq, "BLUEPRINT-VALUE", s.MyStreadMem);
                  ret.m_BLUEPRINT_VALUE=s.StringOfLength();
                  bBLUEPRINT_VALUEFound=true;
                }
                else
                {
                  s.AttrName="INDEX";
                  if (*((UInt16*)(s.S + s.Pos + 1)) - 0x004E == 0 && (*((long*)(s.S + s.Pos)) - 0x00450044004E0049L | (*((UInt32*)(s.S + s.Pos + 4)) - 0x003D0058U)) == 0)
                  {
                    s.Pos += 6;
                    if (bINDEXFound)
                      throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrsNotUniq, "INDEX", s.MyStreadMem);
                    ret.m_INDEX=s.StringOfLength();
                    bINDEXFound=true;
                  }
                  else if (*((UInt16*)(s.S + s.Pos)) == 0x003E || *((UInt16*)(s.S + s.Pos)) == 0x002F && *((UInt16*)(s.S + s.Pos + 1)) == 0x003E)
                    break;
                  else
                    s.UnknownAttribute();
                }
              }
            }
          }
        }
      }
      // Clearing AttrName stops later errors from being reported against the last attribute tried.
      s.AttrName=null;
      // DEST is the only attribute whose absence is an error; all others default to null.
      if (!bDESTFound)
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ReqAttrMiss, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REFTARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF", s.MyStreadMem);
      bScanEndTag=true;
      // A '>' means a body follows; otherwise the close check decides, and a self-closed tag
      // leaves Value null.
      if (*(s.S + s.Pos) == '>')
        s.Pos++;
      else
        bScanEndTag=s.CheckAfterScanningAttributesClose();
      if (bScanEndTag)
      {
        // The value is the text read up to the end tag plus whatever CheckForEndTagReached
        // returns, joined in that order.
        string sValue=s.GetVALUE();
        ret.m_Value=sValue + s.CheckForEndTagReached();
        s.SkipWsOpt();
      }
      else
        s.SkipWsOpt();
      return ret;
    }

  }
}
