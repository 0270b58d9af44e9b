/*
 * Writes and reads one XML element type that has S, T and UUID attributes and a fixed sequence of
 * child elements. _ToXml writes the start tag, each attribute that is set, each non-null child in
 * a fixed order, and then the end tag. ToXml adds a readiness check and a trailing line break
 * around _ToXml. FromXml opens a scanner over a string and passes it to Import, which accepts the
 * attributes in any order and then reads the children in the order _ToXml writes them. Each child
 * is handed to its own type's Import, and SHORT-NAME is the only child that Import requires.
 */
using ARXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE:
  ARIdentifiable
{
  /// <summary>
  /// Optional child: when it is null, _ToXml writes no SHORT-NAME-FRAGMENTS element, and Import
  /// leaves it null when that tag is absent.
  /// </summary>
  protected ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  /// <summary>
  /// Optional child, handled like SHORT_NAME_FRAGMENTS: a null value is skipped on output and stays
  /// null when Import finds no APPLICATION-TYPE-REF tag.
  /// </summary>
  protected ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF m_APPLICATION_TYPE_REF;

  public ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
  {
    get { return m_SHORT_NAME_FRAGMENTS; }
    set { m_SHORT_NAME_FRAGMENTS = value; }
  }
  public ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF APPLICATION_TYPE_REF
  {
    get { return m_APPLICATION_TYPE_REF; }
    set { m_APPLICATION_TYPE_REF = value; }
  }

  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // The readiness check runs before any writing starts.
    ASLLPlugin.EnsureReady();
    _ToXml(sbXml, sTag, sType);
    // _ToXml stops right after the end tag, so the line break after an element comes only through
    // this method.
    sbXml.Append('\r', '\n');
  }

  internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Estimates how much to reserve from fixed overheads, the tag length and eight per attribute
    // character. For example, a 10-character tag with all three attributes null gives
    // 5+10+5+5+8+42+12 = 87, and a 4-character S adds 32.
    int iSize = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 42 + 12;
    sbXml.Reserve((uint)iSize);
    sbXml.Append('<');
    sbXml.Append(sTag);
    // xsi:type is written only when the type name the caller expects differs from this class's own
    // name, so an element written under its declared type carries no type attribute.
    if (sType != "ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE")
      sbXml.Append(" xsi:type=\"ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE\"");

    // Each attribute is written only when it is non-null and its value goes through AppendEscaped,
    // so a null attribute is left out rather than written as an empty string.
    if (m_S != null)
    {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(m_S);
      sbXml.Append('"');
    }
    if (m_T != null)
    {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(m_T);
      sbXml.Append('"');
    }
    if (m_UUID != null)
    {
      sbXml.Append(" UUID=\"");
      sbXml.AppendEscaped(m_UUID);
      sbXml.Append('"');
    }
    sbXml.Append('>', '\r', '\n');
    // Children are written in the same order that Import reads them back. For most children the
    // second argument is the element name and the third is the type name passed to the child
    // writer; SHORT_NAME_FRAGMENTS and ANNOTATIONS take only a tag.
    if (m_SHORT_NAME != null)
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

    if (m_SHORT_NAME_FRAGMENTS != null)
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

    if (m_LONG_NAME != null)
      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

    if (m_DESC != null)
      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

    if (m_CATEGORY != null)
      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

    if (m_ADMIN_DATA != null)
      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

    if (m_INTRODUCTION != null)
      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

    if (m_ANNOTATIONS != null)
      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

    if (m_APPLICATION_TYPE_REF != null)
      m_APPLICATION_TYPE_REF.ToXml(sbXml, "APPLICATION-TYPE-REF", "ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPEAPPLICATION-TYPE-REF");

    sbXml.AppendEndTag(sTag);
  }

  /// <summary>
  /// Parses a whole string. The using block disposes the scanner even when Import throws, and the
  /// end-tag flag that Import returns is discarded.
  /// </summary>
  public static ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE FromXml(string sXml)
  {
    ASLLPlugin.EnsureReady();
    using (ARXmlReader oReader = new ARXmlReader(sXml, "ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE", false))
    {
      bool bDummy;
      return Import(oReader, out bDummy);
    }
  }

  /// <summary>
  /// Builds an object from a scanner that is positioned just after the element name. bScanEndTag is
  /// true after a plain '&gt;'; after '/&gt;' it takes the result of ScanEndTag. This method uses
  /// each child's flag the same way, matching the child's closing tag only when the flag is true.
  /// </summary>
  internal static unsafe ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE Import(ARXmlReader s, out bool bScanEndTag)
  {
    ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE obj = new ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE();
    // These flags make a repeated S, T or UUID attribute throw ElementDuplicate instead of
    // silently replacing the first value.
    bool bHasS = false;
    bool bHasT = false;
    bool bHasUUID = false;
    while (true)
    {
      s.SkipWhites();
      // Five characters of lookahead are reserved before the packed multi-character reads below.
      s.Reserve(5);
      s.CurrentAttribute = "S";
      // Two characters are read together as one 32-bit value and compared with a constant. On a
      // match, Position skips those two characters and the quoted value is read.
      if (*(uint*)(s.Buffer + s.Position) == 3997779u)
      {
        s.Position += 2;
        if (bHasS)
          throw new XmlScanException(Error.ElementDuplicate, "S", s.Location);
        obj.m_S = s.ImportString_QuotedAttribute();
        bHasS = true;
      }
      else
      {
        s.CurrentAttribute = "T";
        if (*(uint*)(s.Buffer + s.Position) == 3997780u)
        {
          s.Position += 2;
          if (bHasT)
            throw new XmlScanException(Error.ElementDuplicate, "T", s.Location);
          obj.m_T = s.ImportString_QuotedAttribute();
          bHasT = true;
        }
        else
        {
          s.CurrentAttribute = "UUID";
          // The first-character test rejects most input before the wider compare. The difference
          // of four packed characters is ORed with the difference of the fifth character from '=',
          // so the result is zero only when all five match.
          if (s.Buffer[s.Position] == 'U' && (*(long*)(s.Buffer + s.Position) - 19140611954507861L | (s.Buffer[s.Position + 4] - '=')) == 0L)
          {
            s.Position += 5;
            if (bHasUUID)
              throw new XmlScanException(Error.ElementDuplicate, "UUID", s.Location);
            obj.m_UUID = s.ImportString_QuotedAttribute();
            bHasUUID = true;
          }
          else
          {
            // The loop ends only at '>' or '/>', and the scanner stays on that character so the
            // code below can tell the two cases apart. Any other attribute goes to JunkAttribute,
            // and scanning continues.
            if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>'))
              break;
            s.JunkAttribute();
          }
        }
      }
    }

    // Attribute scanning is finished, so no attribute is current any more.
    s.CurrentAttribute = null;
    bScanEndTag = true;
    // A plain '>' is consumed and means a body follows. For '/>', ScanEndTag's result decides
    // whether children are read at all.
    if (s.Buffer[s.Position] == '>')
      s.Position++;
    else
      bScanEndTag = s.ScanEndTag();
    if (bScanEndTag)
    {
      s.SkipWhites();
      // Depth is raised and TagStack records the expected child before the test, then Depth is
      // lowered afterwards. The same bracket wraps every child below.
      s.Depth++;
      s.TagStack[s.Depth] = "SHORT-NAME";
      // Twelve characters cover the '<', the 10 characters of SHORT-NAME and the position
      // IsTagNameEnd checks at offset 11.
      s.Reserve(12);
      // '<' and the third character are checked before the packed compare, and IsTagNameEnd(11)
      // must also hold. If any test fails, ElementMissing is thrown, because SHORT-NAME is the
      // only child required here.
      if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 2] == 'H' && (*(long*)(s.Buffer + s.Position + 1) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 5) - 18296208496590932L | (*(uint*)(s.Buffer + s.Position + 9) - 4522061L)) == 0L && s.IsTagNameEnd(11))
      {
        s.Position += 11;
        bool bShortNameEnd;
        // The child importer reads the child's own attributes and content, and its out flag says
        // whether a closing tag is still to be matched.
        obj.m_SHORT_NAME = IDENTIFIER.Import(s, out bShortNameEnd);
        if (bShortNameEnd)
        {
          s.Reserve(13);
          // The closing tag is compared in the same packed way, and a mismatch calls
          // TagNameDivergence. Position then advances 12 characters, two more than the name, and
          // either consumes '>' or lets SkipTagEnd handle the rest.
          if (((*(uint*)(s.Buffer + s.Position) - 3080252L) | *(long*)(s.Buffer + s.Position + 2) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 6) - 18296208496590932L | (*(uint*)(s.Buffer + s.Position + 10) - 4522061L)) != 0L)
            s.TagNameDivergence("SHORT-NAME");
          s.Position += 12;
          if (s.Buffer[s.Position] == '>')
            s.Position++;
          else
            s.SkipTagEnd();
        }
      }
      else
        throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.Location);
      s.Depth--;
      s.SkipWhites();
      s.Depth++;
      s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
      s.Reserve(22);
      // This child is optional: without the tag, the field stays null and parsing moves on to the
      // next candidate without an error. The 22 reserved characters are the '<', the 20-character
      // name and one more.
      if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 2] == 'H' && (*(long*)(s.Buffer + s.Position + 1) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 5) - 18296208496590932L | *(long*)(s.Buffer + s.Position + 9) - 19703441647796301L | *(long*)(s.Buffer + s.Position + 13) - 21673878153658450L | *(long*)(s.Buffer + s.Position + 17) - 23362783849349189L) == 0L && s.IsTagNameEnd(21))
      {
        s.Position += 21;
        bool bFragmentsEnd;
        obj.m_SHORT_NAME_FRAGMENTS = ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS.Import(s, out bFragmentsEnd);
        if (bFragmentsEnd)
        {
          s.Reserve(23);
          if (((*(uint*)(s.Buffer + s.Position) - 3080252L) | *(long*)(s.Buffer + s.Position + 2) - 23081287397408851L | *(long*)(s.Buffer + s.Position + 6) - 18296208496590932L | *(long*)(s.Buffer + s.Position + 10) - 19703441647796301L | *(long*)(s.Buffer + s.Position + 14) - 21673878153658450L | *(long*)(s.Buffer + s.Position + 18) - 23362783849349189L) != 0L)
            s.TagNameDivergence("SHORT-NAME-FRAGMENTS");
          s.Position += 22;
          if (s.Buffer[s.Position] == '>')
            s.Position++;
          else
            s.SkipTagEnd();
        }
      }
      s.Depth--;
      s.SkipWhites();
      s.Depth++;
      s.TagStack[s.Depth] = "LONG-NAME";
      s.Reserve(11);
      // LONG-NAME has nine characters, so two 4-character reads cover eight of them and the ninth
      // is compared with 'E' on its own.
      if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 2] == 'O' && (*(long*)(s.Buffer + s.Position + 1) - 19985058359083084L | *(long*)(s.Buffer + s.Position + 5) - 21673852384706605L | (s.Buffer[s.Position + 9] - 'E')) == 0L && s.IsTagNameEnd(10))
      {
        s.Position += 10;
        bool bLongNameEnd;
        obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Import(s, out bLongNameEnd);
        if (bLongNameEnd)
        {
          s.Reserve(12);
          if (((*(uint*)(s.Buffer + s.Position) - 3080252L) | *(long*)(s.Buffer + s.Position + 2) - 19985058359083084L | *(long*)(s.Buffer + s.Position + 6) - 21673852384706605L | (s.Buffer[s.Position + 10] - 'E')) != 0L)
            s.TagNameDivergence("LONG-NAME");
          s.Position += 11;
          if (s.Buffer[s.Position] == '>')
            s.Position++;
          else
            s.SkipTagEnd();
        }
      }
      s.Depth--;
      s.SkipWhites();
      s.Depth++;
      s.TagStack[s.Depth] = "DESC";
      s.Reserve(6);
      // DESC fits in one packed 4-character read, so a single compare checks the whole name.
      if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 2] == 'E' && *(long*)(s.Buffer + s.Position + 1) - 18859179926421572L == 0L && s.IsTagNameEnd(5))
      {
        s.Position += 5;
        bool bDescEnd;
        obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Import(s, out bDescEnd);
        if (bDescEnd)
        {
          s.Reserve(7);
          if (((*(uint*)(s.Buffer + s.Position) - 3080252L) | *(long*)(s.Buffer + s.Position + 2) - 18859179926421572L) != 0L)
            s.TagNameDivergence("DESC");
          s.Position += 6;
          if (s.Buffer[s.Position] == '>')
            s.Position++;
          else
            s.SkipTagEnd();
        }
      }
      s.Depth--;
      s.SkipWhites();
      s.Depth++;
      s.TagStack[s.Depth] = "CATEGORY";
      s.Reserve(10);
      // CATEGORY's eight characters fit exactly in two packed 4-character reads.
      if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 2] == 'A' && (*(long*)(s.Buffer + s.Position + 1) - 19422134174548035L | *(long*)(s.Buffer + s.Position + 5) - 25051625119744071L) == 0L && s.IsTagNameEnd(9))
      {
        s.Position += 9;
        bool bCategoryEnd;
        obj.m_CATEGORY = CATEGORY_STRING.Import(s, out bCategoryEnd);
        if (bCategoryEnd)
        {
          s.Reserve(11);
          if (((*(uint*)(s.Buffer + s.Position) - 3080252L) | *(long*)(s.Buffer + s.Position + 2) - 19422134174548035L | *(long*)(s.Buffer + s.Position + 6) - 25051625119744071L) != 0L)
            s.TagNameDivergence("CATEGORY");
          s.Position += 10;
          if (s.Buffer[s.Position] == '>')
            s.Position++;
          else
            s.SkipTagEnd();
        }
      }
      s.Depth--;
      s.SkipWhites();
      s.Depth++;
      s.TagStack[s.Depth] = "ADMIN-DATA";
      s.Reserve(12);
      // ADMIN-DATA uses two 4-character reads plus a 2-character read for its ten characters.
      if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 2] == 'D' && (*(long*)(s.Buffer + s.Position + 1) - 20548004016816193L | *(long*)(s.Buffer + s.Position + 5) - 18296165546917966L | (*(uint*)(s.Buffer + s.Position + 9) - 4259924L)) == 0L && s.IsTagNameEnd(11))
      {
        s.Position += 11;
        bool bAdminDataEnd;
        obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Import(s, out bAdminDataEnd);
        if (bAdminDataEnd)
        {
          s.Reserve(13);
          if (((*(uint*)(s.Buffer + s.Position) - 3080252L) | *(long*)(s.Buffer + s.Position + 2) - 20548004016816193L | *(long*)(s.Buffer + s.Position + 6) - 18296165546917966L | (*(uint*)(s.Buffer + s.Position + 10) - 4259924L)) != 0L)
            s.TagNameDivergence("ADMIN-DATA");
          s.Position += 12;
          if (s.Buffer[s.Position] == '>')
            s.Position++;
          else
            s.SkipTagEnd();
        }
      }
      s.Depth--;
      s.SkipWhites();
      s.Depth++;
      s.TagStack[s.Depth] = "INTRODUCTION";
      s.Reserve(14);
      // INTRODUCTION's twelve characters take three 4-character reads.
      if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 2] == 'N' && (*(long*)(s.Buffer + s.Position + 1) - 23081308872638537L | *(long*)(s.Buffer + s.Position + 5) - 18859188516290639L | *(long*)(s.Buffer + s.Position + 9) - 21955387490631764L) == 0L && s.IsTagNameEnd(13))
      {
        s.Position += 13;
        bool bIntroductionEnd;
        obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.Import(s, out bIntroductionEnd);
        if (bIntroductionEnd)
        {
          s.Reserve(15);
          if (((*(uint*)(s.Buffer + s.Position) - 3080252L) | *(long*)(s.Buffer + s.Position + 2) - 23081308872638537L | *(long*)(s.Buffer + s.Position + 6) - 18859188516290639L | *(long*)(s.Buffer + s.Position + 10) - 21955387490631764L) != 0L)
            s.TagNameDivergence("INTRODUCTION");
          s.Position += 14;
          if (s.Buffer[s.Position] == '>')
            s.Position++;
          else
            s.SkipTagEnd();
        }
      }
      s.Depth--;
      s.SkipWhites();
      s.Depth++;
      s.TagStack[s.Depth] = "ANNOTATIONS";
      s.Reserve(13);
      // ANNOTATIONS' eleven characters are split into two 4-character reads, one 2-character read
      // and a single character.
      if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 2] == 'N' && (*(long*)(s.Buffer + s.Position + 1) - 22236858172702785L | *(long*)(s.Buffer + s.Position + 5) - 20548034081390676L | (*(uint*)(s.Buffer + s.Position + 9) - 5111887L) | (s.Buffer[s.Position + 11] - 'S')) == 0L && s.IsTagNameEnd(12))
      {
        s.Position += 12;
        bool bAnnotationsEnd;
        obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Import(s, out bAnnotationsEnd);
        if (bAnnotationsEnd)
        {
          s.Reserve(14);
          if (((*(uint*)(s.Buffer + s.Position) - 3080252L) | *(long*)(s.Buffer + s.Position + 2) - 22236858172702785L | *(long*)(s.Buffer + s.Position + 6) - 20548034081390676L | (*(uint*)(s.Buffer + s.Position + 10) - 5111887L) | (s.Buffer[s.Position + 12] - 'S')) != 0L)
            s.TagNameDivergence("ANNOTATIONS");
          s.Position += 13;
          if (s.Buffer[s.Position] == '>')
            s.Position++;
          else
            s.SkipTagEnd();
        }
      }
      s.Depth--;
      s.SkipWhites();
      s.Depth++;
      s.TagStack[s.Depth] = "APPLICATION-TYPE-REF";
      s.Reserve(22);
      // APPLICATION-TYPE-REF is the last optional child, just as _ToXml writes it last.
      if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 2] == 'P' && (*(long*)(s.Buffer + s.Position + 1) - 21392441832636481L | *(long*)(s.Buffer + s.Position + 5) - 23644177220960329L | *(long*)(s.Buffer + s.Position + 9) - 12666708964606025L | *(long*)(s.Buffer + s.Position + 13) - 19422116996251732L | *(long*)(s.Buffer + s.Position + 17) - 19703544727863341L) == 0L && s.IsTagNameEnd(21))
      {
        s.Position += 21;
        bool bTypeRefEnd;
        obj.m_APPLICATION_TYPE_REF = ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF.Import(s, out bTypeRefEnd);
        if (bTypeRefEnd)
        {
          s.Reserve(23);
          if (((*(uint*)(s.Buffer + s.Position) - 3080252L) | *(long*)(s.Buffer + s.Position + 2) - 21392441832636481L | *(long*)(s.Buffer + s.Position + 6) - 23644177220960329L | *(long*)(s.Buffer + s.Position + 10) - 12666708964606025L | *(long*)(s.Buffer + s.Position + 14) - 19422116996251732L | *(long*)(s.Buffer + s.Position + 18) - 19703544727863341L) != 0L)
            s.TagNameDivergence("APPLICATION-TYPE-REF");
          s.Position += 22;
          if (s.Buffer[s.Position] == '>')
            s.Position++;
          else
            s.SkipTagEnd();
        }
      }
      s.Depth--;
      // Whitespace after the last child is skipped, leaving the scanner on the next markup for the
      // caller's closing-tag check.
      s.SkipWhites();
    }
    else
      s.SkipWhites();
    // Any optional child that was absent from the input is returned as null.
    return (obj);
  }
}
}
