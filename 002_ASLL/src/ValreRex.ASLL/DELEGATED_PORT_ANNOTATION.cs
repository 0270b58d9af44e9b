/*
 * Maps one XML element and its four optional child elements to an object and back. ToXml and
 * ToXmlCore write an opening tag with optional S and T attributes, then each non-null child in a
 * fixed order, then the end tag. FromXml wraps the markup in a scanner and passes it to
 * DelegatedPortAnnotationFromXml. That method reads attributes in a loop, then tries each child in
 * the same fixed order, moving the scanner's shared offset and expected-tag stack as it goes. Each
 * child type parses its own content from that same scanner.
 */
using XmlMarkupScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DELEGATED_PORT_ANNOTATION;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;



namespace ValreRex.ASLL
{
#region DELEGATED-PORT-ANNOTATION
public partial class DELEGATED_PORT_ANNOTATION : ARObjectBase
{
  /// <summary>
  /// Each child field stays null when its element is absent: ToXmlCore skips null fields, and the
  /// reader assigns a field only when the matching child element is found.
  /// </summary>
  protected MULTILANGUAGE_LONG_NAME m_LABEL;
  protected STRING m_ANNOTATION_ORIGIN;
  protected DOCUMENTATION_BLOCK m_ANNOTATION_TEXT;
  protected SIGNAL_FAN_ENUM m_SIGNAL_FAN;
  #region DELEGATED-PORT-ANNOTATION Properties

  public MULTILANGUAGE_LONG_NAME LABEL
  {
    get
    {
      return m_LABEL;
    }
    set
    {
      m_LABEL = value;
    }
  }
  public STRING ANNOTATION_ORIGIN
  {
    get
    {
      return m_ANNOTATION_ORIGIN;
    }
    set
    {
      m_ANNOTATION_ORIGIN = value;
    }
  }
  public DOCUMENTATION_BLOCK ANNOTATION_TEXT
  {
    get
    {
      return m_ANNOTATION_TEXT;
    }
    set
    {
      m_ANNOTATION_TEXT = value;
    }
  }
  public SIGNAL_FAN_ENUM SIGNAL_FAN
  {
    get
    {
      return m_SIGNAL_FAN;
    }
    set
    {
      m_SIGNAL_FAN = value;
    }
  }
  #endregion DELEGATED-PORT-ANNOTATION Properties

  #region DELEGATED-PORT-ANNOTATION Methods

  /// <summary>
  /// The helper key is checked before anything is written, and the element ends with a line break
  /// so that sibling elements start on new lines.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    XmlHelperMint.CheckKey();
    ToXmlCore(sbXml, sTag, sType);
    sbXml.Append('\r', '\n');
  }

  internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // This is the estimated character count reserved before writing: the tag, the attribute text
    // at up to 8 per character, and fixed overhead. For example, a 4-character tag, a 3-character
    // m_S and a null m_T give 5+4+5+24+5+0+25+12 = 80.
    int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 5 * 5 + 12;
    sbXml.CheckAppendCapacity((uint)iLen);
    sbXml.Append('<');
    sbXml.Append(sTag);
    // The type attribute is written only when the caller's expected type differs, so a plain
    // element of this type carries no xsi:type.
    if (sType != "DELEGATED-PORT-ANNOTATION")
    {
      sbXml.Append(" xsi:type=\"DELEGATED-PORT-ANNOTATION\"");
    }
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
    sbXml.Append('>', '\r', '\n');
    // Children are written in the same order the reader tries them, since the reader makes a
    // single pass and would not pick up a child that appears out of this order.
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
    if (m_SIGNAL_FAN != null)
    {
      m_SIGNAL_FAN.ToXml(sbXml, "SIGNAL-FAN", "SIGNAL-FAN-ENUM");
    }
    sbXml.AppendEnd(sTag);
  }

  public static DELEGATED_PORT_ANNOTATION FromXml(string sXml)
  {
    XmlHelperMint.CheckKey();
    // The scanner is disposed when the using block ends, after the whole element has been read.
    using (XmlMarkupScanner s = new XmlMarkupScanner(sXml, "DELEGATED-PORT-ANNOTATION", false))
    {
      bool bScanEndTag; // never read

      return DelegatedPortAnnotationFromXml(s, out bScanEndTag);
    }
  }
  /// <summary>
  /// Reading starts at the scanner's current offset, just after the element name. bScanEndTag
  /// reports whether the element had content, which the child-reading code here uses to decide
  /// whether a closing tag must be checked.
  /// </summary>
  internal static unsafe DELEGATED_PORT_ANNOTATION DelegatedPortAnnotationFromXml(XmlMarkupScanner s, out bool bScanEndTag)
  {
    DELEGATED_PORT_ANNOTATION v = new DELEGATED_PORT_ANNOTATION();
    #region Attributes
#pragma warning disable 219
    {
      // b and b_ record whether S and T were already seen, so a repeated attribute throws
      // DuplicateAttribute instead of overwriting the first value.
      bool b = false;

      bool b_ = false;

      // The loop ends only at '>' or at '/' followed by '>'; any other attribute goes to
      // UnknownAttribute.
      while (true)
      {
        s.SkipBlanks();
        s.CheckToScan(2);
        // m_Diag is set to the attribute under test before each comparison and cleared once the
        // loop ends.
        s.m_Diag = "S";
        unsafe
        {
          // Two UTF-16 characters are read at once as a uint and compared with a constant. On a
          // match, the offset skips those two characters before the value is scanned.
          if (*((uint*)((ushort*)s.m_pchMarkup + s.m_iOfs * 1)) == 3997779)
          {
            s.m_iOfs += 2;
            if (b) throw new XmlScanException(Error.DuplicateAttribute, "S", s.sSectionForErrors);
            {
              v.m_S = s.ScanString();
            }
            b = true;
          }
          else
          {
            s.m_Diag = "T";
            if (*((uint*)((ushort*)s.m_pchMarkup + s.m_iOfs * 1)) == 3997780)
            {
              s.m_iOfs += 2;
              if (b_) throw new XmlScanException(Error.DuplicateAttribute, "T", s.sSectionForErrors);
              {
                v.m_T = s.ScanString();
              }
              b_ = true;
            }
            else if (*((ushort*)s.m_pchMarkup + s.m_iOfs * 1) == '>' || *((ushort*)s.m_pchMarkup + s.m_iOfs * 1) == '/' && *((ushort*)s.m_pchMarkup + (s.m_iOfs + 1) * 1) == '>') break;
            else s.UnknownAttribute();
          }
        }
      }
    }
#pragma warning restore 219
    #endregion Attributes
    s.m_Diag = null;
    bScanEndTag = true;
    // A bare '>' means content follows. Otherwise the loop stopped at '/' followed by '>', and
    // EndScanTag2's result decides whether children are scanned.
    if (((ushort*)s.m_pchMarkup)[s.m_iOfs * 1] == '>') s.m_iOfs += 1;
    else bScanEndTag = s.EndScanTag2();
    if (bScanEndTag)
    {
      #region Children
      {
        s.SkipBlanks();
        // Each child attempt pushes its name onto the scanner's expected-tag stack and pops it
        // afterwards, so the depth returns to where it started whatever the outcome.
        s.m_iExpectedTagNesting += 1;
        s.m_asExpectedTagNesting[s.m_iExpectedTagNesting] = "LABEL";
        s.CheckToScan(7);
        unsafe
        {
          // The opening-tag test ORs the differences of several multi-character reads against
          // constants, so the expression is zero only when every part matches. ScanName must also
          // succeed before the offset moves past the name.
          if (((ushort*)s.m_pchMarkup)[s.m_iOfs * 1] == '<' && ((ushort*)s.m_pchMarkup)[(s.m_iOfs + 1) * 1] == 'L' && (*((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 1) * 1)) - 19422056865136716 | (long)(((ushort*)s.m_pchMarkup)[(s.m_iOfs + 5) * 1] - 'L')) == 0 && s.ScanName(6))
        {
          s.m_iOfs += 6;
          bool bScanEndTag_;

          // The child's type parses its own attributes and content; the returned flag says whether
          // a closing tag must be checked here.
          v.m_LABEL = MULTILANGUAGE_LONG_NAME.MultiLanguageLongNameFromXml(s, out bScanEndTag_);
          if (bScanEndTag_)
          {
            s.CheckToScan(8);
            unsafe
            {
              // The closing tag is checked the same way: any nonzero difference reports an
              // incomplete end for LABEL, and the offset then advances over the checked
              // characters.
              if (((long)(*((uint*)((ushort*)s.m_pchMarkup + s.m_iOfs * 1)) - 3080252u) | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 2) * 1)) - 19422056865136716 | (long)(((ushort*)s.m_pchMarkup)[(s.m_iOfs + 6) * 1] - 'L')) != 0) s.EndScanIncomplete("LABEL");
              s.m_iOfs += 7;
            }
            // A '>' right after the name ends the closing tag; anything else goes to EndScanTag.
            if (((ushort*)s.m_pchMarkup)[s.m_iOfs * 1] == '>') s.m_iOfs += 1;
            else s.EndScanTag();
          }
        }
        }
        s.m_iExpectedTagNesting -= 1;
        s.SkipBlanks();
        s.m_iExpectedTagNesting += 1;
        s.m_asExpectedTagNesting[s.m_iExpectedTagNesting] = "ANNOTATION-ORIGIN";
        s.CheckToScan(19);
        unsafe
        {
          // This follows the LABEL pattern with a longer name: four 4-character reads plus one
          // character must all match, then 18 characters are skipped.
          if (((ushort*)s.m_pchMarkup)[s.m_iOfs * 1] == '<' && ((ushort*)s.m_pchMarkup)[(s.m_iOfs + 1) * 1] == 'A' && (*((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 1) * 1)) - 22236858172702785 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 5) * 1)) - 20548034081390676 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 9) * 1)) - 22236716438782031 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 13) * 1)) - 20547978247340114 | (long)(((ushort*)s.m_pchMarkup)[(s.m_iOfs + 17) * 1] - 'N')) == 0 && s.ScanName(18))
        {
          s.m_iOfs += 18;
          bool bScanEndTag_;

          v.m_ANNOTATION_ORIGIN = STRING.StringFromXml(s, out bScanEndTag_);
          if (bScanEndTag_)
          {
            s.CheckToScan(20);
            unsafe
            {
              if (((long)(*((uint*)((ushort*)s.m_pchMarkup + s.m_iOfs * 1)) - 3080252u) | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 2) * 1)) - 22236858172702785 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 6) * 1)) - 20548034081390676 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 10) * 1)) - 22236716438782031 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 14) * 1)) - 20547978247340114 | (long)(((ushort*)s.m_pchMarkup)[(s.m_iOfs + 18) * 1] - 'N')) != 0) s.EndScanIncomplete("ANNOTATION-ORIGIN");
              s.m_iOfs += 19;
            }
            if (((ushort*)s.m_pchMarkup)[s.m_iOfs * 1] == '>') s.m_iOfs += 1;
            else s.EndScanTag();
          }
        }
        }
        s.m_iExpectedTagNesting -= 1;
        s.SkipBlanks();
        s.m_iExpectedTagNesting += 1;
        s.m_asExpectedTagNesting[s.m_iExpectedTagNesting] = "ANNOTATION-TEXT";
        s.CheckToScan(17);
        unsafe
        {
          // Here the tail uses a two-character uint read before the last character, so three long
          // reads, one uint and one character cover 15 characters after '<'.
          if (((ushort*)s.m_pchMarkup)[s.m_iOfs * 1] == '<' && ((ushort*)s.m_pchMarkup)[(s.m_iOfs + 1) * 1] == 'A' && (*((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 1) * 1)) - 22236858172702785 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 5) * 1)) - 20548034081390676 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 9) * 1)) - 23644091322335311 | (long)(*((uint*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 13) * 1)) - 5767237u) | (long)(((ushort*)s.m_pchMarkup)[(s.m_iOfs + 15) * 1] - 'T')) == 0 && s.ScanName(16))
        {
          s.m_iOfs += 16;
          bool bScanEndTag_;

          v.m_ANNOTATION_TEXT = DOCUMENTATION_BLOCK.DocumentationBlockFromXml(s, out bScanEndTag_);
          if (bScanEndTag_)
          {
            s.CheckToScan(18);
            unsafe
            {
              if (((long)(*((uint*)((ushort*)s.m_pchMarkup + s.m_iOfs * 1)) - 3080252u) | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 2) * 1)) - 22236858172702785 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 6) * 1)) - 20548034081390676 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 10) * 1)) - 23644091322335311 | (long)(*((uint*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 14) * 1)) - 5767237u) | (long)(((ushort*)s.m_pchMarkup)[(s.m_iOfs + 16) * 1] - 'T')) != 0) s.EndScanIncomplete("ANNOTATION-TEXT");
              s.m_iOfs += 17;
            }
            if (((ushort*)s.m_pchMarkup)[s.m_iOfs * 1] == '>') s.m_iOfs += 1;
            else s.EndScanTag();
          }
        }
        }
        s.m_iExpectedTagNesting -= 1;
        s.SkipBlanks();
        s.m_iExpectedTagNesting += 1;
        s.m_asExpectedTagNesting[s.m_iExpectedTagNesting] = "SIGNAL-FAN";
        s.CheckToScan(12);
        unsafe
        {
          // Two 4-character reads and one 2-character read cover ten characters after '<', and 11
          // are skipped on a match.
          if (((ushort*)s.m_pchMarkup)[s.m_iOfs * 1] == '<' && ((ushort*)s.m_pchMarkup)[(s.m_iOfs + 1) * 1] == 'S' && (*((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 1) * 1)) - 21955353130893395 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 5) * 1)) - 19703441648255041 | (long)(*((uint*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 9) * 1)) - 5111873u)) == 0 && s.ScanName(11))
        {
          s.m_iOfs += 11;
          bool bScanEndTag_;

          v.m_SIGNAL_FAN = SIGNAL_FAN_ENUM.SignalFanEnumFromXml(s, out bScanEndTag_);
          if (bScanEndTag_)
          {
            s.CheckToScan(13);
            unsafe
            {
              if (((long)(*((uint*)((ushort*)s.m_pchMarkup + s.m_iOfs * 1)) - 3080252u) | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 2) * 1)) - 21955353130893395 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 6) * 1)) - 19703441648255041 | (long)(*((uint*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 10) * 1)) - 5111873u)) != 0) s.EndScanIncomplete("SIGNAL-FAN");
              s.m_iOfs += 12;
            }
            if (((ushort*)s.m_pchMarkup)[s.m_iOfs * 1] == '>') s.m_iOfs += 1;
            else s.EndScanTag();
          }
        }
        }
        s.m_iExpectedTagNesting -= 1;
        // Blanks after the last child are skipped so that the scanner is left at the next markup.
        s.SkipBlanks();
      }
      #endregion Children
    }
    else s.SkipBlanks();
    // The object is returned even when no child matched; absent children leave their fields null.
    return v;
  }

  #endregion DELEGATED-PORT-ANNOTATION Methods
};
#endregion DELEGATED-PORT-ANNOTATION
}//namespace ValreRex.ASLL
