/*
 * Converts a J-1939-CONTROLLER-APPLICATION element between an object and XML. ToXml writes the
 * start tag with its S, T and UUID attributes, then each non-null child in a fixed order, then the
 * end tag. FromXml reads the same shape back from an XmlScanner by matching tag names in place at
 * the scanner's cursor (s.pC at s.iC), one expected child at a time. The reader probes children in
 * the same order the writer emits them, so the two must stay in step. SHORT-NAME is the only child
 * whose absence throws, and only when the element has a body.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_CONTROLLER_APPLICATION;
namespace ValreRex.ASLL
{
  using System;
  using System.IO;
  using ValreRex.Xml.Helper;

  /// <summary>
  /// S, T, UUID, SHORT_NAME, LONG_NAME, DESC, CATEGORY, ADMIN_DATA, INTRODUCTION and ANNOTATIONS
  /// are not declared here and come from ARIdentifiable; this class adds four more children.
  /// </summary>
  public class J_1939_CONTROLLER_APPLICATION : ARIdentifiable
  {
    /// <summary>
    /// A null field means the element is absent: ToXmlElement skips null children, and FromXml
    /// leaves a field null when its tag is not found at the expected position.
    /// </summary>
    protected J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected POSITIVE_INTEGER m_FUNCTION_ID;
    protected COMPONENT_IN_SYSTEM_INSTANCE_REF m_SW_COMPONENT_PROTOTYPE_IREF;

    public J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get {return m_SHORT_NAME_FRAGMENTS;}
      set {m_SHORT_NAME_FRAGMENTS = value;}
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get {return m_VARIATION_POINT;}
      set {m_VARIATION_POINT = value;}
    }

    public POSITIVE_INTEGER FUNCTION_ID
    {
      get {return m_FUNCTION_ID;}
      set {m_FUNCTION_ID = value;}
    }

    public COMPONENT_IN_SYSTEM_INSTANCE_REF SW_COMPONENT_PROTOTYPE_IREF
    {
      get {return m_SW_COMPONENT_PROTOTYPE_IREF;}
      set {m_SW_COMPONENT_PROTOTYPE_IREF = value;}
    }

    /// <summary>
    /// Writes the whole element via ToXmlElement and then adds a CR LF after its end tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
    {
      W4C.Tools.Helpers.RecursionObserver();

      ToXmlElement(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

internal void ToXmlElement(
  XmlStreamWriter sbXml,
  String sTag,
  String sType)
{
  // The estimate covers only the start tag: the tag name, eight units per character of each
  // attribute value that is present, and fixed overhead. For example, with a 29-character tag, S
  // and T null and a 36-character UUID: 5+29+5+5+8+288+29+12 = 381.
  int iCapacity = 5 + sTag.Length
    + 5 + (m_S != null ? m_S.Length * 8 : 0)
    + 5 + (m_T != null ? m_T.Length * 8 : 0)
    + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
    + 29 + 12;
  sbXml.Reserve((uint)iCapacity);
  sbXml.Append('<');
  sbXml.Append(sTag);
  // When the caller declares a different element type, the tag carries an xsi:type attribute
  // naming this concrete type, so a reader can tell which class to build.
  if(sType != "J-1939-CONTROLLER-APPLICATION")
  {
    sbXml.Append(" xsi:type=\"J-1939-CONTROLLER-APPLICATION\"");
  }

  if(m_S != null)
  {
    sbXml.Append(" S=\"");
    sbXml.AppendXmlEscaped(m_S);
    sbXml.Append('"');
  }

  if(m_T != null)
  {
    sbXml.Append(" T=\"");
    sbXml.AppendXmlEscaped(m_T);
    sbXml.Append('"');
  }

  if(m_UUID != null)
  {
    sbXml.Append(" UUID=\"");
    sbXml.AppendXmlEscaped(m_UUID);
    sbXml.Append('"');
  }
  // Always writes a separate start and end tag, never a self-closing tag, even when every child is
  // null.
  sbXml.Append('>', '\r', '\n');

  // Children are written in this exact order; FromXml expects them in the same order.
  if(m_SHORT_NAME != null)
  {
    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
  } //if(SHORT_NAME != null)

  if(m_SHORT_NAME_FRAGMENTS != null)
  {
    m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
  }

  if(m_LONG_NAME != null)
  {
    m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
  } //if(LONG_NAME != null)

  if(m_DESC != null)
  {
    m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
  } //if(DESC != null)

  if(m_CATEGORY != null)
  {
    m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
  } //if(CATEGORY != null)

  if(m_ADMIN_DATA != null)
  {
    m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
  } //if(ADMIN_DATA != null)

  if(m_INTRODUCTION != null)
  {
    m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
  } //if(INTRODUCTION != null)

  if(m_ANNOTATIONS != null)
  {
    m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
  }

  if(m_VARIATION_POINT != null)
  {
    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
  }

  if(m_FUNCTION_ID != null)
  {
    m_FUNCTION_ID.ToXml(sbXml, "FUNCTION-ID", "POSITIVE-INTEGER");
  }

  if(m_SW_COMPONENT_PROTOTYPE_IREF != null)
  {
    m_SW_COMPONENT_PROTOTYPE_IREF.ToXml(
      sbXml, "SW-COMPONENT-PROTOTYPE-IREF",
      "COMPONENT-IN-SYSTEM-INSTANCE-REF");
  }

  // Ends with the closing tag for the same sTag that opened the element.
  sbXml.AppendXmlEndTag(sTag);
}

    /// <summary>
    /// Opens a scanner on the given string with the expected root name, parses one element and
    /// disposes the scanner when the using block ends.
    /// </summary>
    public static J_1939_CONTROLLER_APPLICATION FromXml(
      String sXml)
    {
      W4C.Tools.Helpers.RecursionObserver();

      using( XmlScanner s = new XmlScanner(sXml, "J-1939-CONTROLLER-APPLICATION", false) )
      {
        bool bScanEndTag; ////dummy not used
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the scanner just past the tag name, with attributes or '&gt;' next. It builds a new
    /// object, and bScanEndTag reports whether a body was read, so the caller must still consume
    /// the matching end tag.
    /// </summary>
    internal static unsafe J_1939_CONTROLLER_APPLICATION FromXml(
      XmlScanner s, out bool bScanEndTag)
    {
      J_1939_CONTROLLER_APPLICATION dParent = new J_1939_CONTROLLER_APPLICATION();

      bool B_S = false;
      bool B_T = false;
      bool B_UUID = false;

  // Reads attributes until the start tag ends. Each iteration matches one known name, or hands an
  // unknown one to the scanner, and then loops again.
  while(true)
  {
    s.HasReadEndOfTag();

    // Five positions are ensured before the raw reads below, because the longest probe here spans
    // the five positions of UUID=.
    s.LookEnough(5);
    // s.Path names the attribute being tried and is reset to null once the attribute loop ends.
    s.Path = "S";
    if (*(uint*)&s.pC[s.iC + 0] == 3997779u) //S=
    {
      s.iC += 2;
      // A second S attribute throws rather than overwriting the first; T and UUID follow the same
      // rule.
      if(B_S == true)
      {
        throw new XmlScanException(Error.ElementDuplicate, "S", s.FileName);
      }
      dParent.m_S = s.ScanAttributeValue();
      B_S = true;

      continue;
    }

    s.Path = "T";
    if (*(uint*)&s.pC[s.iC + 0] == 3997780u) //T=
    {
      s.iC += 2;
      if(B_T == true)
      {
        throw new XmlScanException(Error.ElementDuplicate, "T", s.FileName);
      }
      dParent.m_T = s.ScanAttributeValue();
      B_T = true;

      continue;
    }

    s.Path = "UUID";
    // The first-position test rejects most non-matches cheaply before the wider comparisons. Only
    // when all three reads agree is the cursor moved past the five positions.
    if ((*(ushort*)&s.pC[s.iC + 0]==(ushort)85u)&&
      (*(long*)&s.pC[s.iC + 0] == 19140611954507861L) &&
      (*(ushort*)&s.pC[s.iC + 4] == (ushort)61u))
    {
      s.iC += 5; //UUID=
      if(B_UUID == true)
      {
        throw new XmlScanException(Error.ElementDuplicate, "UUID", s.FileName);
      }
      dParent.m_UUID = s.ScanAttributeValue();
      B_UUID = true;

      continue;
    }

    // Stops the loop at '>' or '/>', leaving the cursor on that character for the checks below.
    if (*(ushort*)&s.pC[s.iC + 0]== (ushort)62u ||
      ((*(ushort*)&s.pC[s.iC + 0] == (ushort)47u) && (*(ushort*)&s.pC[s.iC + 1]==(ushort)62u))) // />
    {
      break;
    }
    // Anything that is not S, T, UUID or a tag end is consumed as an unknown attribute, so the
    // loop still moves forward.
    s.ScanUnknownAttributeName();
  } //attribs

  s.Path = null;
  // Defaults to expecting a body. Only the non-'>' path can change this, through
  // ScanNotEmptyXmlTag.
  bScanEndTag=true;
  // A plain '>' means a body follows: it is skipped, and bScanEndTag stays true.
  if( *(ushort*)&s.pC[s.iC + 0]== 62u )//>
  {
    s.iC+=1;
  }
  else
  {
    bScanEndTag = s.ScanNotEmptyXmlTag();
  }

  // Children are read only when a body exists. Each block below probes one child name at the
  // current position and never searches ahead.
  if(bScanEndTag == true)
  {
    s.HasReadEndOfTag();
    //*******************1*********************
    s.Depth++;
    // Depth and NamePath record the element now being probed. Each block pushes its name before
    // the probe and pops it afterwards.
    s.NamePath[s.Depth] = "SHORT-NAME";
    // Ensures enough positions are buffered for the pointer reads of <SHORT-NAME> plus the
    // character after the name, so the reads stay inside the scanned data.
    s.LookEnough(12);
    if( (*(ushort*)&s.pC[s.iC + 0]==(ushort)60u)&&
      (*(ushort*)&s.pC[s.iC + 1]==(ushort)83u)&&
      (*(long*)&s.pC[s.iC + 1] == 23081287397408851L) &&
      (*(long*)&s.pC[s.iC + 5] == 18296208496590932L) &&
      (*(uint*)&s.pC[s.iC + 9] == 4522061u) &&
      (s.IsTagNameEnd(11u))) // <SHORT-NAME>
    {
      // The cursor is moved past the 11 positions of "<SHORT-NAME", not past the '>'. The child's
      // FromXml then reads the rest of that start tag itself.
      s.iC += 11; //    <SHORT-NAME>
      bool B_SHORT_NAME;
      dParent.m_SHORT_NAME = IDENTIFIER.FromXml(s, out B_SHORT_NAME);

      // When the child reports a body, its end tag must follow. 13 positions are ensured, the name
      // is checked and 12 are skipped, so "</SHORT-NAME" is consumed and '>' is next.
      if(B_SHORT_NAME==true)
      {
        s.LookEnough(13);
        // A mismatch is reported through ReportExpected, but the cursor still advances 12
        // afterwards.
        if( (*(uint*)&s.pC[s.iC + 0] != 3080252u) ||
          (*(long*)&s.pC[s.iC + 2] != 23081287397408851L) ||
          (*(long*)&s.pC[s.iC + 6] != 18296208496590932L) ||
          (*(uint*)&s.pC[s.iC + 10] != 4522061u))
        {
          s.ReportExpected("SHORT-NAME");
        }
        s.iC+=12;    //    </SHORT-NAME>

        // A bare '>' is skipped directly. Anything else, such as spaces before '>', is left to
        // FinalizeTag.
        if( *(ushort*)&s.pC[s.iC + 0]==62u )//>
        {
          s.iC++;
        }
        else
        {
          s.FinalizeTag();
        }
      }
    }
    else
    {
      // SHORT-NAME is mandatory: if it is not the first child, parsing throws ElementMissing
      // instead of moving on.
      throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.FileName);
    }
    s.Depth--;
    //*******************2*********************
    s.HasReadEndOfTag();
    s.Depth++;
    s.NamePath[s.Depth] = "SHORT-NAME-FRAGMENTS";
    s.LookEnough(22);
    // From here on children are optional. A failed probe has no else branch, so the field stays
    // null and the next block probes the same position.
    if( (*(ushort*)&s.pC[s.iC + 0]==(ushort)60u)&&
      (*(ushort*)&s.pC[s.iC + 1]==(ushort)83u)&&
      (*(long*)&s.pC[s.iC + 1] == 23081287397408851L) &&
      (*(long*)&s.pC[s.iC + 5] == 18296208496590932L) &&
      (*(long*)&s.pC[s.iC + 9] == 19703441647796301L) &&
      (*(long*)&s.pC[s.iC + 13] == 21673878153658450L) &&
      (*(long*)&s.pC[s.iC + 17] == 23362783849349189L) &&
      (s.IsTagNameEnd(21u))) // <SHORT-NAME-FRAGMENTS>
    {
      s.iC += 21; //    <SHORT-NAME-FRAGMENTS>
      bool B_SHORT_NAME_FRAGMENTS;
      // Uses the nested fragments type declared for this element, not a shared type.
      dParent.m_SHORT_NAME_FRAGMENTS = J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS.FromXml(s, out B_SHORT_NAME_FRAGMENTS);

      if(B_SHORT_NAME_FRAGMENTS==true)
      {
        s.LookEnough(23);
        if( (*(uint*)&s.pC[s.iC + 0] != 3080252u) ||
          (*(long*)&s.pC[s.iC + 2] != 23081287397408851L) ||
          (*(long*)&s.pC[s.iC + 6] != 18296208496590932L) ||
          (*(long*)&s.pC[s.iC + 10] != 19703441647796301L) ||
          (*(long*)&s.pC[s.iC + 14] != 21673878153658450L) ||
          (*(long*)&s.pC[s.iC + 18] != 23362783849349189L))
        {
          s.ReportExpected("SHORT-NAME-FRAGMENTS");
        }
        s.iC+=22;    //    </SHORT-NAME-FRAGMENTS>

        if( *(ushort*)&s.pC[s.iC + 0]==62u )//>
        {
          s.iC++;
        }
        else
        {
          s.FinalizeTag();
        }
      }
    }
    s.Depth--;
    //*******************3*********************
    s.HasReadEndOfTag();
    s.Depth++;
    s.NamePath[s.Depth] = "LONG-NAME";
    s.LookEnough(11);
    if( (*(ushort*)&s.pC[s.iC + 0]==(ushort)60u)&&
      (*(ushort*)&s.pC[s.iC + 1]==(ushort)76u)&&
      (*(long*)&s.pC[s.iC + 1] == 19985058359083084L) &&
      (*(long*)&s.pC[s.iC + 5] == 21673852384706605L) &&
      (*(ushort*)&s.pC[s.iC + 9] == (ushort)69u) &&
      (s.IsTagNameEnd(10u))) // <LONG-NAME>
    {
      s.iC += 10; //    <LONG-NAME>
      bool B_LONG_NAME;
      dParent.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out B_LONG_NAME);

      if(B_LONG_NAME==true)
      {
        s.LookEnough(12);
        if( (*(uint*)&s.pC[s.iC + 0] != 3080252u) ||
          (*(long*)&s.pC[s.iC + 2] != 19985058359083084L) ||
          (*(long*)&s.pC[s.iC + 6] != 21673852384706605L) ||
          (*(ushort*)&s.pC[s.iC + 10] != (ushort)69u))
        {
          s.ReportExpected("LONG-NAME");
        }
        s.iC+=11;    //    </LONG-NAME>

        if( *(ushort*)&s.pC[s.iC + 0]==62u )//>
        {
          s.iC++;
        }
        else
        {
          s.FinalizeTag();
        }
      }
    }
    s.Depth--;
    //*******************4*********************
    s.HasReadEndOfTag();
    s.Depth++;
    s.NamePath[s.Depth] = "DESC";
    s.LookEnough(6);
    if( (*(ushort*)&s.pC[s.iC + 0]==(ushort)60u)&&
      (*(ushort*)&s.pC[s.iC + 1]==(ushort)68u)&&
      (*(long*)&s.pC[s.iC + 1] == 18859179926421572L) &&
      (s.IsTagNameEnd(5u))) // <DESC>
    {
      s.iC += 5; //    <DESC>
      bool B_DESC;
      dParent.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out B_DESC);

      if(B_DESC==true)
      {
        s.LookEnough(7);
        if( (*(uint*)&s.pC[s.iC + 0] != 3080252u) ||
          (*(long*)&s.pC[s.iC + 2] != 18859179926421572L))
        {
          s.ReportExpected("DESC");
        }
        s.iC+=6;    //    </DESC>

        if( *(ushort*)&s.pC[s.iC + 0]==62u )//>
        {
          s.iC++;
        }
        else
        {
          s.FinalizeTag();
        }
      }
    }
    s.Depth--;
    //*******************5*********************
    s.HasReadEndOfTag();
    s.Depth++;
    s.NamePath[s.Depth] = "CATEGORY";
    // CATEGORY follows the same pattern: 10 positions cover "<CATEGORY" plus the following
    // character, and the end-tag check needs 11 for "</CATEGORY" plus one.
    s.LookEnough(10);
    if( (*(ushort*)&s.pC[s.iC + 0]==(ushort)60u)&&
      (*(ushort*)&s.pC[s.iC + 1]==(ushort)67u)&&
      (*(long*)&s.pC[s.iC + 1] == 19422134174548035L) &&
      (*(long*)&s.pC[s.iC + 5] == 25051625119744071L) &&
      (s.IsTagNameEnd(9u))) // <CATEGORY>
    {
      s.iC += 9; //    <CATEGORY>
      bool B_CATEGORY;
      dParent.m_CATEGORY = CATEGORY_STRING.FromXml(s, out B_CATEGORY);

      if(B_CATEGORY==true)
      {
        s.LookEnough(11);
        if( (*(uint*)&s.pC[s.iC + 0] != 3080252u) ||
          (*(long*)&s.pC[s.iC + 2] != 19422134174548035L) ||
          (*(long*)&s.pC[s.iC + 6] != 25051625119744071L))
        {
          s.ReportExpected("CATEGORY");
        }
        s.iC+=10;    //    </CATEGORY>

        if( *(ushort*)&s.pC[s.iC + 0]==62u )//>
        {
          s.iC++;
        }
        else
        {
          s.FinalizeTag();
        }
      }
    }
    s.Depth--;
    //*******************6*********************
    s.HasReadEndOfTag();
    s.Depth++;
    s.NamePath[s.Depth] = "ADMIN-DATA";
    s.LookEnough(12);
    if( (*(ushort*)&s.pC[s.iC + 0]==(ushort)60u)&&
      (*(ushort*)&s.pC[s.iC + 1]==(ushort)65u)&&
      (*(long*)&s.pC[s.iC + 1] == 20548004016816193L) &&
      (*(long*)&s.pC[s.iC + 5] == 18296165546917966L) &&
      (*(uint*)&s.pC[s.iC + 9] == 4259924u) &&
      (s.IsTagNameEnd(11u))) // <ADMIN-DATA>
    {
      s.iC += 11; //    <ADMIN-DATA>
      bool B_ADMIN_DATA;
      dParent.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out B_ADMIN_DATA);

      if(B_ADMIN_DATA==true)
      {
        s.LookEnough(13);
        if( (*(uint*)&s.pC[s.iC + 0] != 3080252u) ||
          (*(long*)&s.pC[s.iC + 2] != 20548004016816193L) ||
          (*(long*)&s.pC[s.iC + 6] != 18296165546917966L) ||
          (*(uint*)&s.pC[s.iC + 10] != 4259924u))
        {
          s.ReportExpected("ADMIN-DATA");
        }
        s.iC+=12;    //    </ADMIN-DATA>

        if( *(ushort*)&s.pC[s.iC + 0]==62u )//>
        {
          s.iC++;
        }
        else
        {
          s.FinalizeTag();
        }
      }
    }
    s.Depth--;
    //*******************7*********************
    s.HasReadEndOfTag();
    s.Depth++;
    s.NamePath[s.Depth] = "INTRODUCTION";
    s.LookEnough(14);
    if( (*(ushort*)&s.pC[s.iC + 0]==(ushort)60u)&&
      (*(ushort*)&s.pC[s.iC + 1]==(ushort)73u)&&
      (*(long*)&s.pC[s.iC + 1] == 23081308872638537L) &&
      (*(long*)&s.pC[s.iC + 5] == 18859188516290639L) &&
      (*(long*)&s.pC[s.iC + 9] == 21955387490631764L) &&
      (s.IsTagNameEnd(13u))) // <INTRODUCTION>
    {
      s.iC += 13; //    <INTRODUCTION>
      bool B_INTRODUCTION;
      dParent.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out B_INTRODUCTION);

      if(B_INTRODUCTION==true)
      {
        s.LookEnough(15);
        if( (*(uint*)&s.pC[s.iC + 0] != 3080252u) ||
          (*(long*)&s.pC[s.iC + 2] != 23081308872638537L) ||
          (*(long*)&s.pC[s.iC + 6] != 18859188516290639L) ||
          (*(long*)&s.pC[s.iC + 10] != 21955387490631764L))
        {
          s.ReportExpected("INTRODUCTION");
        }
        s.iC+=14;    //    </INTRODUCTION>

        if( *(ushort*)&s.pC[s.iC + 0]==62u )//>
        {
          s.iC++;
        }
        else
        {
          s.FinalizeTag();
        }
      }
    }
    s.Depth--;
    //*******************8*********************
    s.HasReadEndOfTag();
    s.Depth++;
    s.NamePath[s.Depth] = "ANNOTATIONS";
    // The ANNOTATIONS child is parsed without an xsi type name, matching the two-argument ToXml
    // call used when writing it.
    s.LookEnough(13);
    if( (*(ushort*)&s.pC[s.iC + 0]==(ushort)60u)&&
      (*(ushort*)&s.pC[s.iC + 1]==(ushort)65u)&&
      (*(long*)&s.pC[s.iC + 1] == 22236858172702785L) &&
      (*(long*)&s.pC[s.iC + 5] == 20548034081390676L) &&
      (*(uint*)&s.pC[s.iC + 9] == 5111887u) &&
      (*(ushort*)&s.pC[s.iC + 11] == (ushort)83u) &&
      (s.IsTagNameEnd(12u))) // <ANNOTATIONS>
    {
      s.iC += 12; //    <ANNOTATIONS>
      bool B_ANNOTATIONS;
      dParent.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out B_ANNOTATIONS);

      if(B_ANNOTATIONS==true)
      {
        s.LookEnough(14);
        if( (*(uint*)&s.pC[s.iC + 0] != 3080252u) ||
          (*(long*)&s.pC[s.iC + 2] != 22236858172702785L) ||
          (*(long*)&s.pC[s.iC + 6] != 20548034081390676L) ||
          (*(uint*)&s.pC[s.iC + 10] != 5111887u) ||
          (*(ushort*)&s.pC[s.iC + 12] != (ushort)83u))
        {
          s.ReportExpected("ANNOTATIONS");
        }
        s.iC+=13;    //    </ANNOTATIONS>

        if( *(ushort*)&s.pC[s.iC + 0]==62u )//>
        {
          s.iC++;
        }
        else
        {
          s.FinalizeTag();
        }
      }
    }
    s.Depth--;
    //*******************9*********************
    s.HasReadEndOfTag();
    s.Depth++;
    s.NamePath[s.Depth] = "VARIATION-POINT";
    s.LookEnough(17);
    if( (*(ushort*)&s.pC[s.iC + 0]==(ushort)60u)&&
      (*(ushort*)&s.pC[s.iC + 1]==(ushort)86u)&&
      (*(long*)&s.pC[s.iC + 1] == 20548025491456086L) &&
      (*(long*)&s.pC[s.iC + 5] == 22236836698259521L) &&
      (*(long*)&s.pC[s.iC + 9] == 22236866760474702L) &&
      (*(uint*)&s.pC[s.iC + 13] == 5111881u) &&
      (*(ushort*)&s.pC[s.iC + 15] == (ushort)84u) &&
      (s.IsTagNameEnd(16u))) // <VARIATION-POINT>
    {
      s.iC += 16; //    <VARIATION-POINT>
      bool B_VARIATION_POINT;
      dParent.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out B_VARIATION_POINT);

      if(B_VARIATION_POINT==true)
      {
        s.LookEnough(18);
        if( (*(uint*)&s.pC[s.iC + 0] != 3080252u) ||
          (*(long*)&s.pC[s.iC + 2] != 20548025491456086L) ||
          (*(long*)&s.pC[s.iC + 6] != 22236836698259521L) ||
          (*(long*)&s.pC[s.iC + 10] != 22236866760474702L) ||
          (*(uint*)&s.pC[s.iC + 14] != 5111881u) ||
          (*(ushort*)&s.pC[s.iC + 16] != (ushort)84u))
        {
          s.ReportExpected("VARIATION-POINT");
        }
        s.iC+=17;    //    </VARIATION-POINT>

        if( *(ushort*)&s.pC[s.iC + 0]==62u )//>
        {
          s.iC++;
        }
        else
        {
          s.FinalizeTag();
        }
      }
    }
    s.Depth--;
    //*******************10*********************
    s.HasReadEndOfTag();
    s.Depth++;
    s.NamePath[s.Depth] = "FUNCTION-ID";
    s.LookEnough(13);
    if( (*(ushort*)&s.pC[s.iC + 0]==(ushort)60u)&&
      (*(ushort*)&s.pC[s.iC + 1]==(ushort)70u)&&
      (*(long*)&s.pC[s.iC + 1] == 18859158452633670L) &&
      (*(long*)&s.pC[s.iC + 5] == 21955387490631764L) &&
      (*(uint*)&s.pC[s.iC + 9] == 4784173u) &&
      (*(ushort*)&s.pC[s.iC + 11] == (ushort)68u) &&
      (s.IsTagNameEnd(12u))) // <FUNCTION-ID>
    {
      s.iC += 12; //    <FUNCTION-ID>
      bool B_FUNCTION_ID;
      // FUNCTION-ID is read as a POSITIVE_INTEGER from its own start and end tags, the same way
      // ToXmlElement writes it.
      dParent.m_FUNCTION_ID = POSITIVE_INTEGER.FromXml(s, out B_FUNCTION_ID);

      if(B_FUNCTION_ID==true)
      {
        s.LookEnough(14);
        if( (*(uint*)&s.pC[s.iC + 0] != 3080252u) ||
          (*(long*)&s.pC[s.iC + 2] != 18859158452633670L) ||
          (*(long*)&s.pC[s.iC + 6] != 21955387490631764L) ||
          (*(uint*)&s.pC[s.iC + 10] != 4784173u) ||
          (*(ushort*)&s.pC[s.iC + 12] != (ushort)68u))
        {
          s.ReportExpected("FUNCTION-ID");
        }
        s.iC+=13;    //    </FUNCTION-ID>

        if( *(ushort*)&s.pC[s.iC + 0]==62u )//>
        {
          s.iC++;
        }
        else
        {
          s.FinalizeTag();
        }
      }
    }
    s.Depth--;
    //*******************11*********************
    s.HasReadEndOfTag();
    s.Depth++;
    s.NamePath[s.Depth] = "SW-COMPONENT-PROTOTYPE-IREF";
    // The longest probe in this method, so it needs 29 positions: the 28 of
    // "<SW-COMPONENT-PROTOTYPE-IREF" plus one for IsTagNameEnd.
    s.LookEnough(29);
    if( (*(ushort*)&s.pC[s.iC + 0]==(ushort)60u)&&
      (*(ushort*)&s.pC[s.iC + 1]==(ushort)83u)&&
      (*(long*)&s.pC[s.iC + 1] == 18859016718843987L) &&
      (*(long*)&s.pC[s.iC + 5] == 22236866762571855L) &&
      (*(long*)&s.pC[s.iC + 9] == 23644233055666254L) &&
      (*(long*)&s.pC[s.iC + 13] == 22236875352703021L) &&
      (*(long*)&s.pC[s.iC + 17] == 25051633709678676L) &&
      (*(long*)&s.pC[s.iC + 21] == 20547866577928272L) &&
      (*(uint*)&s.pC[s.iC + 25] == 4522066u) &&
      (*(ushort*)&s.pC[s.iC + 27] == (ushort)70u) &&
      (s.IsTagNameEnd(28u))) // <SW-COMPONENT-PROTOTYPE-IREF>
    {
      s.iC += 28; //    <SW-COMPONENT-PROTOTYPE-IREF>
      bool B_SW_COMPONENT_PROTOTYPE_IREF;
      // The last expected child. Any element after it, or a child out of order, is left at the
      // cursor for the closing step below.
      dParent.m_SW_COMPONENT_PROTOTYPE_IREF = COMPONENT_IN_SYSTEM_INSTANCE_REF.FromXml(s, out B_SW_COMPONENT_PROTOTYPE_IREF);

      if(B_SW_COMPONENT_PROTOTYPE_IREF==true)
      {
        s.LookEnough(30);
        if( (*(uint*)&s.pC[s.iC + 0] != 3080252u) ||
          (*(long*)&s.pC[s.iC + 2] != 18859016718843987L) ||
          (*(long*)&s.pC[s.iC + 6] != 22236866762571855L) ||
          (*(long*)&s.pC[s.iC + 10] != 23644233055666254L) ||
          (*(long*)&s.pC[s.iC + 14] != 22236875352703021L) ||
          (*(long*)&s.pC[s.iC + 18] != 25051633709678676L) ||
          (*(long*)&s.pC[s.iC + 22] != 20547866577928272L) ||
          (*(uint*)&s.pC[s.iC + 26] != 4522066u) ||
          (*(ushort*)&s.pC[s.iC + 28] != (ushort)70u))
        {
          s.ReportExpected("SW-COMPONENT-PROTOTYPE-IREF");
        }
        s.iC+=29;    //    </SW-COMPONENT-PROTOTYPE-IREF>

        if( *(ushort*)&s.pC[s.iC + 0]==62u )//>
        {
          s.iC++;
        }
        else
        {
          s.FinalizeTag();
        }
      }
    }
    s.Depth--;
    //*******************</J-1939-CONTROLLER-APPLICATION> 12*********************
    s.HasReadEndOfTag();
  }
  else
  {
    // With no body, no child is probed, so every child field, SHORT-NAME included, stays null
    // without an error.
    s.HasReadEndOfTag();
  }

  // Returns the object even when only some optional children were found.
  return dParent;
}
  }
}
