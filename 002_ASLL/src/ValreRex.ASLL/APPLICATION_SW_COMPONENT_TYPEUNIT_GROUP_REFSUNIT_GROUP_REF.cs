/*
 * Holds one unit-group reference: a required DEST enum attribute, optional attributes kept in
 * fields inherited from ARRefBase, and the element's text in Value. WriteXml emits the attributes
 * that are set, then the escaped text, then the end tag. Parse reads attributes in any order,
 * rejects duplicates and skips unknown ones. Parse then reads the text only when the start tag is
 * not self-closed. A containing element such as APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS calls
 * Parse directly and consumes the end tag afterwards, so Parse leaves the scanner just before that
 * end tag.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF;
using System;
using XH = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF:ARRefBase
  {
    #region members

    /// <summary>
    /// Required on input: Parse throws AttributeRequired when DEST is absent.
    /// </summary>
    protected UNIT_GROUP__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Stays null when the element is self-closed; writing then puts no text between the tags.
    /// </summary>
    protected string m_Value;

    #endregion members

    #region properties

    public UNIT_GROUP__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

    public string Value { get { return m_Value; } set { m_Value = value; } }

    #endregion properties

    public override void ToXml(XH.XmlStreamWriter sbXml, string sTag, string sType)
    {
      Profiler.ScopeFn();
      WriteXml(sbXml, sTag,sType);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XH.XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Adds a fixed allowance per attribute plus eight characters for each character of an
        // attribute value that is set. For example, a three-character S adds 5 + 24 = 29.
        int iCapacity = 5+sTag.Length
          +8+10
          +5+(m_S!=null?m_S.Length*8:0)
          +5+(m_T!=null?m_T.Length*8:0)
          +8+(m_BASE!=null?m_BASE.Length*8:0)
          +19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)
          +9+(m_INDEX!=null?m_INDEX.Length*8:0)
          +58+12;
      sbXml.EnsureCapacity((uint)iCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller asks for a type other than this element's own. A
      // caller that passes the same name gets plain output.
      if (sType!="APPLICATION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF")
      {
        sbXml.Append(" xsi:type=\"APPLICATION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF\"");
      }
      sbXml.Append(" DEST=\"");
      if(m_DEST<(UNIT_GROUP__SUBTYPES_ENUM)1)
        sbXml.AppendName(EnumNames.UNIT_GROUP__SUBTYPES_NAMES[(int)m_DEST]);
      sbXml.Append('"');
      // The optional attributes are written only when they are non-null, and their values pass
      // through AppendEscaped.
      if (m_S!=null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T!=null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_BASE!=null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE!=null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX!=null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      // A null Value writes an element with no text; a parse of that output reads text again only
      // if the start tag was not self-closed.
      if (m_Value!=null)
      {
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }
    public static APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF FromXml(string sXml)
    {
      Profiler.ScopeFn();
      using (global::Native.XmlStreamScanner s2=new global::Native.XmlStreamScanner(sXml,"UNIT-GROUP-REF",false))
      {
        bool bScanEndTag;
        return Parse(s2,out bScanEndTag);
      }
    }

    /// <summary>
    /// Parses the attributes and value at the current reader position.
    /// </summary>
    internal static unsafe APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF e=new APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF();
      // Per-attribute flags catch a repeated attribute and let Parse check, after the loop, that
      // DEST was present.
      bool bHasDEST=false;
      bool bHasS=false;
      bool bHasT=false;
      bool bHasBASE=false;
      bool bHasBLUEPRINT_VALUE=false;
      bool bHasINDEX=false;
      while (true)
      {
        // Each pass tries the known attribute names in turn. A match continues the loop. Anything
        // else either ends the tag or is skipped as an unknown attribute.
        s.SkipWhitespace();
        s.EnsureCapacity(16);
        // The scanner holds the name of the attribute being tried until attributes end, when it is
        // reset to null.
        s.CurrentAttribute="DEST";
        if (s.Buffer[s.Position+1]=='E'&&(*(Int64*)&s.Buffer[s.Position]-23644254530502724L|(UInt32)(s.Buffer[s.Position+4]-'='))==0)
        {
          // Skips the name and '=' ("DEST=" is five characters); ReadEnumAttribute then maps the
          // quoted value through the same name table that WriteXml uses.
          s.Position+=5;
          if (bHasDEST)
          {
            throw new XH.XmlScanException(XH.Error.DuplicateAttribute, "DEST", s.Location);
          }
          e.m_DEST=(UNIT_GROUP__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.UNIT_GROUP__SUBTYPES_NAMES);
          bHasDEST=true;
          continue;
        }
        s.CurrentAttribute="S";
        // Single-letter names are tested with one 32-bit read covering the letter and '='; a match
        // skips those two characters.
        if (*(UInt32*)&s.Buffer[s.Position]==3997779u)
        {
          s.Position+=2;
          if (bHasS)
          {
            throw new XH.XmlScanException(XH.Error.DuplicateAttribute, "S", s.Location);
          }
          e.m_S=s.ReadAttributeValue();
          bHasS=true;
          continue;
        }
        s.CurrentAttribute="T";
        if (*(UInt32*)&s.Buffer[s.Position]==3997780u)
        {
          s.Position+=2;
          if (bHasT)
          {
            throw new XH.XmlScanException(XH.Error.DuplicateAttribute, "T", s.Location);
          }
          e.m_T=s.ReadAttributeValue();
          bHasT=true;
          continue;
        }
        s.CurrentAttribute="BASE";
        if (s.Buffer[s.Position+1]=='A'&&(*(Int64*)&s.Buffer[s.Position]-19422129879580738L|(UInt32)(s.Buffer[s.Position+4]-'='))==0)
        {
          s.Position+=5;
          if (bHasBASE)
          {
            throw new XH.XmlScanException(XH.Error.DuplicateAttribute, "BASE", s.Location);
          }
          e.m_BASE=s.ReadAttributeValue();
          bHasBASE=true;
          continue;
        }
        s.CurrentAttribute="BLUEPRINT-VALUE";
        if (s.Buffer[s.Position+1]=='L'&&(*(Int64*)&s.Buffer[s.Position]-19422138470236226L|*(Int64*)&s.Buffer[s.Position+4]-21955361721417808L|*(Int64*)&s.Buffer[s.Position+8]-18296242856329300L|*(Int64*)&s.Buffer[s.Position+12]-17170269937664076L)==0)
        {
          // Skips the fifteen-character name plus '=', 16 characters, before reading the value.
          s.Position+=16;
          if (bHasBLUEPRINT_VALUE)
          {
            throw new XH.XmlScanException(XH.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
          }
          e.m_BLUEPRINT_VALUE=s.ReadAttributeValue();
          bHasBLUEPRINT_VALUE=true;
          continue;
        }
        s.CurrentAttribute="INDEX";
        if (s.Buffer[s.Position+1]=='N'&&(*(Int64*)&s.Buffer[s.Position]-19422065455923273L|(UInt32)(*(UInt32*)&s.Buffer[s.Position+4]-3997784u))==0)
        {
          s.Position+=6;
          if (bHasINDEX)
          {
            throw new XH.XmlScanException(XH.Error.DuplicateAttribute, "INDEX", s.Location);
          }
          e.m_INDEX=s.ReadAttributeValue();
          bHasINDEX=true;
          continue;
        }
        // The attribute list ends at '>' or '/>'. Any other text is taken as an unrecognised
        // attribute and skipped.
        if (s.Buffer[s.Position]=='>'||s.Buffer[s.Position]=='/'&&s.Buffer[s.Position+1]=='>')
          break;
        s.SkipAttribute();
      }
      s.CurrentAttribute=null;
      // Duplicates have already thrown inside the loop; here only a missing DEST is rejected, with
      // the element's type name in the error.
      if (!bHasDEST)
      {
        throw new XH.XmlScanException(XH.Error.AttributeRequired, "APPLICATION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF", s.Location);
      }
      bScanEndTag=true;
      // A plain '>' means text follows. Otherwise ScanValueStartTagClose decides, and a false
      // result leaves Value null.
      if (s.Buffer[s.Position]=='>')
      {
        s.Position+=1;
      }
      else
      {
        bScanEndTag=s.ScanValueStartTagClose();
      }
      if (bScanEndTag)
      {
        string sValue=s.ReadText();
        // Value is the first text chunk joined with whatever ReadTextToEnd returns, so text split
        // across several reads is kept whole.
        e.m_Value=sValue+s.ReadTextToEnd();
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }
      return e;
    }

    /// <summary>
    /// Initilizes a new instance of class ValreRex.ASLL.APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF
    /// </summary>
    public APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF()
    {
    }
  }
}
