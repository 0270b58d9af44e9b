/*
 * Converts a MODE-PORT-ANNOTATION element between objects and XML text. ToXml checks the license
 * and calls ToXmlInner, which writes the start tag with optional xsi:type, S and T attributes,
 * then each non-null child in the fixed order LABEL, ANNOTATION-ORIGIN, ANNOTATION-TEXT,
 * MODE-GROUP-REF, then the end tag. The public FromXml checks the license and opens a scanner over
 * the string. The internal FromXml reads the attributes, then tries each optional child in that
 * same order; it shares the scanner's position, nesting level and expected end-tag table with the
 * child parsers it calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_PORT_ANNOTATION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class MODE_PORT_ANNOTATION : ARObjectBase
{
  /// <summary>
  /// A null child field means the element is absent: ToXmlInner skips it, and FromXml leaves it
  /// null when the child is not found.
  /// </summary>
  protected MULTILANGUAGE_LONG_NAME m_LABEL;
  protected STRING m_ANNOTATION_ORIGIN;
  protected DOCUMENTATION_BLOCK m_ANNOTATION_TEXT;
  protected MODE_PORT_ANNOTATIONMODE_GROUP_REF m_MODE_GROUP_REF;

  public MULTILANGUAGE_LONG_NAME LABEL
  {
    get { return m_LABEL; }
    set { m_LABEL = value; }
  }

  public STRING ANNOTATION_ORIGIN
  {
    get { return m_ANNOTATION_ORIGIN; }
    set { m_ANNOTATION_ORIGIN = value; }
  }

  public DOCUMENTATION_BLOCK ANNOTATION_TEXT
  {
    get { return m_ANNOTATION_TEXT; }
    set { m_ANNOTATION_TEXT = value; }
  }

  public MODE_PORT_ANNOTATIONMODE_GROUP_REF MODE_GROUP_REF
  {
    get { return m_MODE_GROUP_REF; }
    set { m_MODE_GROUP_REF = value; }
  }
  /// <summary>
  /// ToXmlInner stops at the end tag written by AppendEndTag, and this wrapper adds a CRLF after
  /// it.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    LicenseGuard.VerifyLicense();
    ToXmlInner(sbXml, sTag, sType);
    sbXml.AppendUnsafe('\r', '\n');
  }

  internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Reserves room for the AppendUnsafe calls. S and T are counted at 8 per character. With sTag
    // "MODE-PORT-ANNOTATION" (20 chars) and no S or T, the total is 5+20+5+0+5+0+20+12 = 67; the
    // last two terms together equal the 32 characters of the xsi:type text.
    sbXml.PrepareAppend((uint)(5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 20 + 12));
    sbXml.AppendUnsafe('<');
    sbXml.AppendUnsafe(sTag);

    // The xsi:type attribute is written only when the caller's declared type differs from this
    // element's own type.
    if (sType != "MODE-PORT-ANNOTATION")
    {
      sbXml.AppendUnsafe(" xsi:type=\"MODE-PORT-ANNOTATION\"");
    }
    if (m_S != null)
    {
      sbXml.AppendUnsafe(" S=\"");
      sbXml.Append(m_S);
      sbXml.AppendUnsafe('\"');
    }
    if (m_T != null)
    {
      sbXml.AppendUnsafe(" T=\"");
      sbXml.Append(m_T);
      sbXml.AppendUnsafe('\"');
    }
    // Children are written in the order FromXml expects. Reordering them here would make FromXml
    // skip the ones that are out of sequence.
    sbXml.AppendUnsafe('>', '\r', '\n');
    if (m_LABEL != null)
    {
      m_LABEL.ToXml(sbXml, "LABEL", "MULTILANGUAGE-LONG-NAME");
    }
    if (m_ANNOTATION_ORIGIN != null)
    {
      m_ANNOTATION_ORIGIN.ToXml(sbXml, "ANNOTATION-ORIGIN", "STRING");
    }
    if (m_ANNOTATION_TEXT != null)
    {
      m_ANNOTATION_TEXT.ToXml(sbXml, "ANNOTATION-TEXT", "DOCUMENTATION-BLOCK");
    }
    if (m_MODE_GROUP_REF != null)
    {
      m_MODE_GROUP_REF.ToXml(sbXml, "MODE-GROUP-REF", "MODE-PORT-ANNOTATIONMODE-GROUP-REF");
    }
    sbXml.AppendEndTag(sTag);
  }

  /// <summary>
  /// The bScanEndTag result is discarded, because nothing outside the string has to consume this
  /// element's end tag.
  /// </summary>
  public static MODE_PORT_ANNOTATION FromXml(string sXml)
  {
    LicenseGuard.VerifyLicense();
    using (XmlScanner s = new XmlScanner(sXml, "MODE-PORT-ANNOTATION", false))
    {
      return FromXml(s, out bool bScanEndTag);
    }
  }

  /// <summary>
  /// Expects the scanner to be just past the tag name. bScanEndTag tells the caller whether it must
  /// still consume this element's end tag: it is true when the start tag ended with a plain '&gt;',
  /// and otherwise it is whatever ConsumeTagEnd returns.
  /// </summary>
  internal static unsafe MODE_PORT_ANNOTATION FromXml(XmlScanner s, out bool bScanEndTag)
  {
    MODE_PORT_ANNOTATION o = new MODE_PORT_ANNOTATION();
    bool bScanS = false;
    bool bScanT = false;
    // Each pass needs two characters to test for "S=" or "T=". A repeated S or T throws
    // DuplicateAttribute. Any other attribute is skipped by IgnoreAttribute, and the loop ends at
    // '>' or "/>".
    for (; ; )
    {
      s.ConsumeWs();
      s.EnsureAvailable(2);
      s.m_sNextAttribute = "S";
      if (s.m_pChars[s.m_iNext] == 'S' && s.m_pChars[s.m_iNext + 1u] == '=')
      {
        s.m_iNext += 2;
        if (bScanS)
        {
          throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_sOuterSourceXml);
        }
        o.m_S = s.ConsumeAttributeValue();
        bScanS = true;
        continue;
      }
      s.m_sNextAttribute = "T";
      if (s.m_pChars[s.m_iNext] == 'T' && s.m_pChars[s.m_iNext + 1u] == '=')
      {
        s.m_iNext += 2;
        if (bScanT)
        {
          throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_sOuterSourceXml);
        }
        o.m_T = s.ConsumeAttributeValue();
        bScanT = true;
        continue;
      }
      if (s.m_pChars[s.m_iNext] == '>' || s.m_pChars[s.m_iNext] == '/' && s.m_pChars[s.m_iNext + 1u] == '>')
      {
        break;
      }
      s.IgnoreAttribute();
    }

    s.m_sNextAttribute = null;
    bScanEndTag = true;
    // A plain '>' means content follows. For any other ending, ConsumeTagEnd decides whether an
    // end tag must still be scanned.
    if (s.m_pChars[s.m_iNext] == '>')
    {
      s.m_iNext++;
    }
    else
    {
      bScanEndTag = s.ConsumeTagEnd();
    }
    if (bScanEndTag)
    {
      s.ConsumeWs();
      // Around each child, the nesting level is raised and the expected end tag is recorded at
      // that level, then the level is lowered again. All four children reuse the same slot.
      s.m_iNestingLevel++;
      s.m_aExpectedEndTags[s.m_iNestingLevel] = "LABEL";
      s.EnsureAvailable(7);
      // EnsureAvailable(7) covers '<', the five name characters and one more for IsNameEnd at
      // offset 6. The 64-bit read at offset 1 compares four UTF-16 characters at once and overlaps
      // the single-character test at that offset.
      if (s.m_pChars[s.m_iNext] == '<' && s.m_pChars[s.m_iNext + 1u] == 'L' && *(long*)(s.m_pChars + s.m_iNext + 1u) == 0x004500420041004CL && s.m_pChars[s.m_iNext + 5u] == 'L' && s.IsNameEnd(6u))
      {
        s.m_iNext += 6;
        o.m_LABEL = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bDone_LABEL);
        // When the child reports that its end tag is pending, it is matched here. The 8 available
        // characters are the 7 compared plus the one checked for '>'. Any other character after
        // the name goes to ExpectTagEnd.
        if (bDone_LABEL)
        {
          s.EnsureAvailable(8);
          if (*(uint*)(s.m_pChars + s.m_iNext) != 0x002F003Cu || *(long*)(s.m_pChars + s.m_iNext + 2u) != 0x004500420041004CL || s.m_pChars[s.m_iNext + 6u] != 'L')
          {
            s.ThrowUnexpectedEndTag("LABEL");
          }
          s.m_iNext += 7;
          if (s.m_pChars[s.m_iNext] == '>')
          {
            s.m_iNext++;
          }
          else
          {
            s.ExpectTagEnd();
          }
        }
      }
      // If the child is absent, nothing is consumed, and the same position is tested against the
      // next child name.
      s.m_iNestingLevel--;
      s.ConsumeWs();
      s.m_iNestingLevel++;
      s.m_aExpectedEndTags[s.m_iNestingLevel] = "ANNOTATION-ORIGIN";
      s.EnsureAvailable(19);
      // 19 characters are needed: '<', an 17-character name and one more for IsNameEnd at offset
      // 18.
      if (s.m_pChars[s.m_iNext] == '<' && s.m_pChars[s.m_iNext + 1u] == 'A' && *(long*)(s.m_pChars + s.m_iNext + 1u) == 0x004F004E004E0041L && *(long*)(s.m_pChars + s.m_iNext + 5u) == 0x0049005400410054L && *(long*)(s.m_pChars + s.m_iNext + 9u) == 0x004F002D004E004FL && *(long*)(s.m_pChars + s.m_iNext + 13u) == 0x0049004700490052L && s.m_pChars[s.m_iNext + 17u] == 'N' && s.IsNameEnd(18u))
      {
        s.m_iNext += 18;
        o.m_ANNOTATION_ORIGIN = STRING.FromXml(s, out bool bDone_ANNOTATION_ORIGIN);
        if (bDone_ANNOTATION_ORIGIN)
        {
          s.EnsureAvailable(20);
          if (*(uint*)(s.m_pChars + s.m_iNext) != 0x002F003Cu || *(long*)(s.m_pChars + s.m_iNext + 2u) != 0x004F004E004E0041L || *(long*)(s.m_pChars + s.m_iNext + 6u) != 0x0049005400410054L || *(long*)(s.m_pChars + s.m_iNext + 10u) != 0x004F002D004E004FL || *(long*)(s.m_pChars + s.m_iNext + 14u) != 0x0049004700490052L || s.m_pChars[s.m_iNext + 18u] != 'N')
          {
            s.ThrowUnexpectedEndTag("ANNOTATION-ORIGIN");
          }
          s.m_iNext += 19;
          if (s.m_pChars[s.m_iNext] == '>')
          {
            s.m_iNext++;
          }
          else
          {
            s.ExpectTagEnd();
          }
        }
      }
      s.m_iNestingLevel--;
      s.ConsumeWs();
      s.m_iNestingLevel++;
      s.m_aExpectedEndTags[s.m_iNestingLevel] = "ANNOTATION-TEXT";
      s.EnsureAvailable(17);
      // 17 characters are needed: '<', a 15-character name and one more for IsNameEnd at offset
      // 16. The name is compared in two 64-bit reads, one 32-bit read and a final single
      // character.
      if (s.m_pChars[s.m_iNext] == '<' && s.m_pChars[s.m_iNext + 1u] == 'A' && *(long*)(s.m_pChars + s.m_iNext + 1u) == 0x004F004E004E0041L && *(long*)(s.m_pChars + s.m_iNext + 5u) == 0x0049005400410054L && *(long*)(s.m_pChars + s.m_iNext + 9u) == 0x0054002D004E004FL && *(uint*)(s.m_pChars + s.m_iNext + 13u) == 0x00580045u && s.m_pChars[s.m_iNext + 15u] == 'T' && s.IsNameEnd(16u))
      {
        s.m_iNext += 16;
        o.m_ANNOTATION_TEXT = DOCUMENTATION_BLOCK.FromXml(s, out bool bDone_ANNOTATION_TEXT);
        if (bDone_ANNOTATION_TEXT)
        {
          s.EnsureAvailable(18);
          if (*(uint*)(s.m_pChars + s.m_iNext) != 0x002F003Cu || *(long*)(s.m_pChars + s.m_iNext + 2u) != 0x004F004E004E0041L || *(long*)(s.m_pChars + s.m_iNext + 6u) != 0x0049005400410054L || *(long*)(s.m_pChars + s.m_iNext + 10u) != 0x0054002D004E004FL || *(uint*)(s.m_pChars + s.m_iNext + 14u) != 0x00580045u || s.m_pChars[s.m_iNext + 16u] != 'T')
          {
            s.ThrowUnexpectedEndTag("ANNOTATION-TEXT");
          }
          s.m_iNext += 17;
          if (s.m_pChars[s.m_iNext] == '>')
          {
            s.m_iNext++;
          }
          else
          {
            s.ExpectTagEnd();
          }
        }
      }
      s.m_iNestingLevel--;
      s.ConsumeWs();
      s.m_iNestingLevel++;
      s.m_aExpectedEndTags[s.m_iNestingLevel] = "MODE-GROUP-REF";
      s.EnsureAvailable(16);
      // The 14-character name is covered exactly by the 64-bit and 32-bit reads, so no
      // single-character test follows. IsNameEnd is checked at offset 15.
      if (s.m_pChars[s.m_iNext] == '<' && s.m_pChars[s.m_iNext + 1u] == 'M' && *(long*)(s.m_pChars + s.m_iNext + 1u) == 0x00450044004F004DL && *(long*)(s.m_pChars + s.m_iNext + 5u) == 0x004F00520047002DL && *(long*)(s.m_pChars + s.m_iNext + 9u) == 0x0052002D00500055L && *(uint*)(s.m_pChars + s.m_iNext + 13u) == 0x00460045u && s.IsNameEnd(15u))
      {
        s.m_iNext += 15;
        o.m_MODE_GROUP_REF = MODE_PORT_ANNOTATIONMODE_GROUP_REF.FromXml(s, out bool bDone_MODE_GROUP_REF);
        if (bDone_MODE_GROUP_REF)
        {
          s.EnsureAvailable(17);
          // The end-tag comparison ends with the 32-bit read at offset 14. The 16 characters it
          // covers are then skipped.
          if (*(uint*)(s.m_pChars + s.m_iNext) != 0x002F003Cu || *(long*)(s.m_pChars + s.m_iNext + 2u) != 0x00450044004F004DL || *(long*)(s.m_pChars + s.m_iNext + 6u) != 0x004F00520047002DL || *(long*)(s.m_pChars + s.m_iNext + 10u) != 0x0052002D00500055L || *(uint*)(s.m_pChars + s.m_iNext + 14u) != 0x00460045u)
          {
            s.ThrowUnexpectedEndTag("MODE-GROUP-REF");
          }
          s.m_iNext += 16;
          if (s.m_pChars[s.m_iNext] == '>')
          {
            s.m_iNext++;
          }
          else
          {
            s.ExpectTagEnd();
          }
        }
      }
      s.m_iNestingLevel--;
      s.ConsumeWs();
    }
    else
    {
      // A self-closed element has no children, so all four fields stay null.
      s.ConsumeWs();
    }
    // Fields whose elements were not found in the expected order are left null.
    return o;
  }
}
}
