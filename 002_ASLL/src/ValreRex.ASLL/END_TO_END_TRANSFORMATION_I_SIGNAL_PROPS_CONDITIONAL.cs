/*
 * Serializes one END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL element to XML text and
 * parses it back from a UTF-16 character buffer. ToXml writes an opening tag with optional S and T
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps the input
 * string in a scanner and hands it to HandleElement, which reads the attributes and then tries
 * each child tag in that same fixed order, each one optional. HandleElement reads and advances the
 * scanner's shared position (uIndexPos) and its element-name stack (arrXmlStack, uXmlSuppIndex).
 * Child types parse their own content through their HandleElement methods; this method then checks
 * and consumes the matching closing tag.
 */
using XmlScanSupport = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL;
using System;
using System.Xml;
using System.Runtime.CompilerServices;



using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL : ARObjectBase
  {
    /// <summary>
    /// Child values of the element; each one is optional, and a null field is left out of the
    /// output when serializing.
    /// </summary>
    protected CS_TRANSFORMER_ERROR_REACTION_ENUM m_CS_ERROR_REACTION;
    protected END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS;
    protected END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF m_TRANSFORMER_REF;
    protected END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS m_DATA_IDS;
    protected POSITIVE_INTEGER m_DATA_LENGTH;
    protected POSITIVE_INTEGER m_MAX_DATA_LENGTH;
    protected POSITIVE_INTEGER m_MIN_DATA_LENGTH;
    protected POSITIVE_INTEGER m_SOURCE_ID;
    protected VARIATION_POINT m_VARIATION_POINT;

    /// <summary>
    /// Plain accessors with no validation; assigning null removes that child from the next ToXml
    /// output.
    /// </summary>
    public CS_TRANSFORMER_ERROR_REACTION_ENUM
      CS_ERROR_REACTION
    {
      get { return m_CS_ERROR_REACTION; }
      set { m_CS_ERROR_REACTION = value; }
    }
    public END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS
      DATA_PROTOTYPE_TRANSFORMATION_PROPSS
    {
      get { return m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS; }
      set { m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS = value; }
    }
    public END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF
      TRANSFORMER_REF
    {
      get { return m_TRANSFORMER_REF; }
      set { m_TRANSFORMER_REF = value; }
    }
    public END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS
      DATA_IDS
    {
      get { return m_DATA_IDS; }
      set { m_DATA_IDS = value; }
    }
    public POSITIVE_INTEGER
      DATA_LENGTH
    {
      get { return m_DATA_LENGTH; }
      set { m_DATA_LENGTH = value; }
    }
    public POSITIVE_INTEGER
      MAX_DATA_LENGTH
    {
      get { return m_MAX_DATA_LENGTH; }
      set { m_MAX_DATA_LENGTH = value; }
    }
    public POSITIVE_INTEGER
      MIN_DATA_LENGTH
    {
      get { return m_MIN_DATA_LENGTH; }
      set { m_MIN_DATA_LENGTH = value; }
    }
    public POSITIVE_INTEGER
      SOURCE_ID
    {
      get { return m_SOURCE_ID; }
      set { m_SOURCE_ID = value; }
    }
    public VARIATION_POINT
      VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    /// <summary>
    /// Public entry point: writes the whole element and then a trailing CRLF, so elements written
    /// in sequence each start on their own line.
    /// </summary>
    public override void ToXml
      (
      ValreRex.Xml.Helper.XmlStreamWriter sbXml
      , string sTag
      , string sType
      )
    {
      // Throws InsufficientExecutionStackException when the stack is nearly used up, so deeply
      // nested child serialization fails cleanly instead of overflowing the stack.
      RuntimeHelpers.EnsureSufficientExecutionStack();
      ToXml_(sbXml, sTag, sType);
      // The line break is added here and not in ToXml_, so ToXml_ emits only the element itself.
      sbXml.S('\r', '\n');
    } // End of public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)

    /// <summary>
    /// Writes the element without a trailing line break; sTag is the element name to use and sType
    /// is the type the caller expects at this position.
    /// </summary>
    internal void ToXml_
      (
      ValreRex.Xml.Helper.XmlStreamWriter sbXml
      , string sTag
      , string sType
      )
    {
      Int32 _i;
      // Rough upper bound of the characters written before the children: tag name, each
      // attribute's length times eight as an escaping margin, plus fixed overhead. Example: sTag
      // "X" (length 1), m_S of length 3 and m_T null gives 5+1+5+24+5+0+52+12 = 104.
      _i = 5 + sTag.Length +
        5 + (m_S == null ? 0 : m_S.Length * 8) +
        5 + (m_T == null ? 0 : m_T.Length * 8) +
        52 + 12;

      // Reserves the space estimated above in one call so the opening tag can be appended without
      // further growth checks.
      sbXml.RequireCapacity((UInt32)_i);
      sbXml.S('<');
      sbXml.S(sTag);
      // The type name is written only when the caller expected a different type, so the reader can
      // tell the element's actual type from the tag alone.
      if (sType != "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL")
      {
        sbXml.S(" xsi:type=\"END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL\"");
      }
      // SA, rather than S, writes the attribute value; S and T are written only when set, each
      // inside double quotes.
      if (m_S != null)
      {
        sbXml.S(" S=\"");
        sbXml.SA(m_S);
        sbXml.S('\"');
      }
      if (m_T != null)
      {
        sbXml.S(" T=\"");
        sbXml.SA(m_T);
        sbXml.S('\"');
      }
      // The opening tag always ends with '>' and a CRLF, even when no child follows, so an empty
      // element is written as an open/close pair rather than a self-closing tag.
      sbXml.S('>', '\r', '\n');
      // Children are written in the same order in which HandleElement expects them; changing this
      // order would stop the output from parsing back into the same fields.
      if (m_CS_ERROR_REACTION != null)
      {
        m_CS_ERROR_REACTION.ToXml(sbXml, "CS-ERROR-REACTION", "CS-TRANSFORMER-ERROR-REACTION-ENUM");
      }
      if (m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS != null)
      {
        // The two collection children receive only the tag name and no type name, unlike the
        // single-valued children.
        m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS.ToXml(sbXml, "DATA-PROTOTYPE-TRANSFORMATION-PROPSS");
      }
      if (m_TRANSFORMER_REF != null)
      {
        m_TRANSFORMER_REF.ToXml(sbXml, "TRANSFORMER-REF", "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTRANSFORMER-REF");
      }
      if (m_DATA_IDS != null)
      {
        m_DATA_IDS.ToXml(sbXml, "DATA-IDS");
      }
      if (m_DATA_LENGTH != null)
      {
        m_DATA_LENGTH.ToXml(sbXml, "DATA-LENGTH", "POSITIVE-INTEGER");
      }
      if (m_MAX_DATA_LENGTH != null)
      {
        m_MAX_DATA_LENGTH.ToXml(sbXml, "MAX-DATA-LENGTH", "POSITIVE-INTEGER");
      }
      if (m_MIN_DATA_LENGTH != null)
      {
        m_MIN_DATA_LENGTH.ToXml(sbXml, "MIN-DATA-LENGTH", "POSITIVE-INTEGER");
      }
      if (m_SOURCE_ID != null)
      {
        m_SOURCE_ID.ToXml(sbXml, "SOURCE-ID", "POSITIVE-INTEGER");
      }
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      // Closes with the same tag name that opened the element.
      sbXml.WriteEndTag(sTag);
    } // End of internal override void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)

    /// <summary>
    /// Parses a complete XML string whose root is this element and returns the filled object; any
    /// child that is missing stays null.
    /// </summary>
    static public END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL FromXml
      (
      string sXml)
    {
      Boolean _bScanEndTag;
      RuntimeHelpers.EnsureSufficientExecutionStack();
      // The scanner is disposed when parsing ends, including when a scan exception is thrown.
      using (XmlScanSupport _xs = new XmlScanSupport(sXml, "END-TO-END-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL", false))
      {
        // The end-tag flag is not needed here because the scanner owns the whole input.
        return HandleElement(_xs, out _bScanEndTag);
      }
    } // End of static public END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL FromXml(string sXml)

    /// <summary>
    /// Parses an element whose opening '&lt;' and tag name have already been consumed by the
    /// caller. On return, bScanEndTag is true when the element had a body ('&gt;'), and the caller
    /// must then check and skip the closing tag itself; this is the pattern used for every child
    /// below.
    /// </summary>
    static internal unsafe END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL HandleElement
      (
      XmlScanSupport xs
      , out Boolean bScanEndTag
      )
    {
      END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL _rObj;
      Boolean _bF_S;
      Boolean _bF_T;
      // The two flags record whether S and T have been seen, so a repeated attribute can be
      // rejected.
      _rObj = new END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL();
      _bF_S = false;
      _bF_T = false;

      // Check attributes
      while (true)
      {
        // Look for attribute termination '>' or '/>'
        xs.SkipWhiteSpace();
        // Makes sure at least two characters are buffered, because every check below reads two
        // characters (a UInt32) at once.
        xs.DataRequired(2);

        // Records the attribute under test on the scanner before the comparison, so the scanner
        // knows which attribute is being handled.
        xs.sCurrAttribute = "S";
        // The buffer holds 2-byte characters, so character index uIndexPos maps to byte offset
        // uIndexPos * 2, and one UInt32 read compares two characters in one step.
        if (*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) == 0x3D0053u) // "S="
        {
          // Moves past the name and '=' so GetAttributeValue starts at the value's opening quote.
          xs.uIndexPos += 2; // Equals length of search string in characters.
          // A second S on the same element is rejected with the current stack depth, so the error
          // can name its position.
          if (_bF_S) // Already Found?
          {
            throw new XmlScanException(Error.Attribute_Exist_Multiple, "S", xs.uXmlSuppIndex);
          }
          _rObj.m_S = xs.GetAttributeValue();
          _bF_S = true;
          // Goes back to skip whitespace and look for the next attribute or for the end of the
          // tag.
          continue;
        } // End of if (*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) == 0x3D0053u)

        xs.sCurrAttribute = "T";
        if (*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) == 0x3D0054u) // "T="
        {
          xs.uIndexPos += 2; // Equals length of search string in characters.
          if (_bF_T) // Already Found?
          {
            throw new XmlScanException(Error.Attribute_Exist_Multiple, "T", xs.uXmlSuppIndex);
          }
          _rObj.m_T = xs.GetAttributeValue();
          _bF_T = true;
          continue;
        } // End of if (*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) == 0x3D0054u)

        // Either '>' or '/>' ends the attribute list; a lone '/' followed by anything else is not
        // a terminator.
        if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>') ||
          ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '/') &&
          (*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 1u) * 2) == '>')))
        {
          break;
        }

        // Any other attribute name goes to the scanner's handler, which must move past it or
        // throw, or the loop would not end.
        xs.HandleUnknownAttribute();
      } // End of while (true)
      // Cleared so later errors are not reported against an attribute.
      xs.sCurrAttribute = null;

      // A '>' means the element has a body whose closing tag the caller must match; otherwise the
      // tag ended with '/>' and the scanner decides whether an end tag still follows.
      bScanEndTag = true;
      if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
      {
        xs.uIndexPos++;
      } // End of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
      else
      {
        bScanEndTag = xs.SetTagPointerForClosingTag();
      } // End of else of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')

      // Children are only searched for when the element has a body; a self-closing element returns
      // with every child null.
      if (bScanEndTag)
      {
        // Next tag's expected
        xs.SkipWhiteSpace();
        // Pushes the expected child name before trying it, so an error raised while parsing that
        // child can report the element path.
        xs.arrXmlStack[++xs.uXmlSuppIndex] = "CS-ERROR-REACTION";
        // 19 characters cover '<' plus the 17-character name, which is the 18 compared below, and
        // one more.
        xs.DataRequired(19);

        // Compares the buffer, one machine word at a time, against the tag name in the comment
        // above. If it does not match, the field stays null and parsing moves on to the next
        // optional child.
        if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && // "<CS-ERROR-REACTION"
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 1) * 2)) == 0x45002D00530043L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 5) * 2)) == 0x52004F00520052L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 9) * 2)) == 0x4100450052002DL) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 13) * 2)) == 0x4F004900540043L) &&
          ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 17) * 2)) == 0x4Eu) &&
          xs.MakeSureMore(18))
        {
          // Skips '<' and the name (1 + 17 = 18), leaving the scanner on the child's attributes.
          xs.uIndexPos += 18;
          Boolean _bSub0;
          // The child parser continues from the shared position and reports through _bSub0 whether
          // a closing tag has to be consumed here.
          _rObj.m_CS_ERROR_REACTION = CS_TRANSFORMER_ERROR_REACTION_ENUM.HandleElement(xs, out _bSub0);
          if (_bSub0) // 0 = Optional
          {
            // 20 = 19 characters for the closing tag without its '>' plus 1 for the '>' checked
            // after it.
            xs.DataRequired(20);
            // The closing tag has one more leading character than the opening tag, so the same
            // name constants are compared at offsets 2, 6, 10, … instead of 1, 5, 9, ….
            if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
              _bSub0 &&
              (((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 2) * 2)) != 0x45002D00530043L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 6) * 2)) != 0x52004F00520052L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 10) * 2)) != 0x4100450052002DL) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 14) * 2)) != 0x4F004900540043L) ||
              ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 18) * 2)) != 0x4Eu)))
            {
              // A body that does not end with this child's closing tag is a scan error.
              xs.Throw_ElementNotFoundScan("CS-ERROR-REACTION");
            } // End of if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
            // Skips the two leading characters and the 17-character name.
            xs.uIndexPos += 19;

            // Tag should contain no data.
            if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            {
              // Consumes the '>' of a closing tag that carries nothing else.
              xs.uIndexPos += 1;
            } // End of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            else
            {
              // Anything between the name and '>' of the closing tag goes to the scanner's
              // handler.
              xs.HandleUnknownData();
            } // End of else of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
          } // End of if (_bSub0)
        } // End of if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && ...
        // Pops the child name whether or not the child was present, so the stack depth is the same
        // before and after each slot.
        xs.uXmlSuppIndex--;

        // Next tag's expected
        xs.SkipWhiteSpace();
        xs.arrXmlStack[++xs.uXmlSuppIndex] = "DATA-PROTOTYPE-TRANSFORMATION-PROPSS";
        // 38 = 1 for '<' + 36-character name + 1 more; the match below then advances by 37.
        xs.DataRequired(38);

        if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && // "<DATA-PROTOTYPE-TRANSFORMATION-PROPSS"
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 1) * 2)) == 0x41005400410044L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 5) * 2)) == 0x4F00520050002DL) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 9) * 2)) == 0x590054004F0054L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 13) * 2)) == 0x54002D00450050L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 17) * 2)) == 0x53004E00410052L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 21) * 2)) == 0x4D0052004F0046L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 25) * 2)) == 0x4F004900540041L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 29) * 2)) == 0x520050002D004EL) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 33) * 2)) == 0x5300530050004FL) &&
          xs.MakeSureMore(37))
        {
          xs.uIndexPos += 37;
          Boolean _bSub1;
          // Collection child; its own parser reads every entry inside the wrapper element.
          _rObj.m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS = END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS.HandleElement(xs, out _bSub1);
          if (_bSub1) // 0 = Optional
          {
            xs.DataRequired(39);
            if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
              _bSub1 &&
              (((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 2) * 2)) != 0x41005400410044L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 6) * 2)) != 0x4F00520050002DL) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 10) * 2)) != 0x590054004F0054L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 14) * 2)) != 0x54002D00450050L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 18) * 2)) != 0x53004E00410052L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 22) * 2)) != 0x4D0052004F0046L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 26) * 2)) != 0x4F004900540041L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 30) * 2)) != 0x520050002D004EL) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 34) * 2)) != 0x5300530050004FL)))
            {
              xs.Throw_ElementNotFoundScan("DATA-PROTOTYPE-TRANSFORMATION-PROPSS");
            } // End of if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
            xs.uIndexPos += 38;

            // Tag should contain no data.
            if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            {
              xs.uIndexPos += 1;
            } // End of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            else
            {
              xs.HandleUnknownData();
            } // End of else of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
          } // End of if (_bSub1)
        } // End of if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && ...
        // Restores the stack depth before the next child slot is tried.
        xs.uXmlSuppIndex--;

        // Next tag's expected
        xs.SkipWhiteSpace();
        xs.arrXmlStack[++xs.uXmlSuppIndex] = "TRANSFORMER-REF";
        // 17 = 1 + 15-character name + 1; a match advances by 16.
        xs.DataRequired(17);

        if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && // "<TRANSFORMER-REF"
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 1) * 2)) == 0x4E004100520054L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 5) * 2)) == 0x52004F00460053L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 9) * 2)) == 0x2D00520045004DL) &&
          ((*(UInt32*)(xs.pu8CurrPos + (xs.uIndexPos + 13) * 2)) == 0x450052u) &&
          ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 15) * 2)) == 0x46u) &&
          xs.MakeSureMore(16))
        {
          xs.uIndexPos += 16;
          Boolean _bSub2;
          // A match only happens directly after the previous slot, so a child that appears out of
          // order is not consumed by its slot.
          _rObj.m_TRANSFORMER_REF = END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF.HandleElement(xs, out _bSub2);
          if (_bSub2) // 0 = Optional
          {
            xs.DataRequired(18);
            if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
              _bSub2 &&
              (((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 2) * 2)) != 0x4E004100520054L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 6) * 2)) != 0x52004F00460053L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 10) * 2)) != 0x2D00520045004DL) ||
              ((*(UInt32*)(xs.pu8CurrPos + (xs.uIndexPos + 14) * 2)) != 0x450052u) ||
              ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 16) * 2)) != 0x46u)))
            {
              xs.Throw_ElementNotFoundScan("TRANSFORMER-REF");
            } // End of if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
            xs.uIndexPos += 17;

            // Tag should contain no data.
            if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            {
              xs.uIndexPos += 1;
            } // End of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            else
            {
              xs.HandleUnknownData();
            } // End of else of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
          } // End of if (_bSub2)
        } // End of if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && ...
        xs.uXmlSuppIndex--;

        // Next tag's expected
        xs.SkipWhiteSpace();
        xs.arrXmlStack[++xs.uXmlSuppIndex] = "DATA-IDS";
        // 10 = 1 + 8-character name + 1; a match advances by 9.
        xs.DataRequired(10);

        if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && // "<DATA-IDS"
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 1) * 2)) == 0x41005400410044L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 5) * 2)) == 0x5300440049002DL) &&
          xs.MakeSureMore(9))
        {
          xs.uIndexPos += 9;
          Boolean _bSub3;
          // Collection child; its element does not carry an xsi type name when written.
          _rObj.m_DATA_IDS = END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS.HandleElement(xs, out _bSub3);
          if (_bSub3) // 0 = Optional
          {
            xs.DataRequired(11);
            if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
              _bSub3 &&
              (((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 2) * 2)) != 0x41005400410044L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 6) * 2)) != 0x5300440049002DL)))
            {
              xs.Throw_ElementNotFoundScan("DATA-IDS");
            } // End of if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
            xs.uIndexPos += 10;

            // Tag should contain no data.
            if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            {
              xs.uIndexPos += 1;
            } // End of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            else
            {
              xs.HandleUnknownData();
            } // End of else of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
          } // End of if (_bSub3)
        } // End of if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && ...
        xs.uXmlSuppIndex--;

        // Next tag's expected
        xs.SkipWhiteSpace();
        xs.arrXmlStack[++xs.uXmlSuppIndex] = "DATA-LENGTH";
        // 13 = 1 + 11-character name + 1; a match advances by 12.
        xs.DataRequired(13);

        if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && // "<DATA-LENGTH"
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 1) * 2)) == 0x41005400410044L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 5) * 2)) == 0x4E0045004C002DL) &&
          ((*(UInt32*)(xs.pu8CurrPos + (xs.uIndexPos + 9) * 2)) == 0x540047u) &&
          ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 11) * 2)) == 0x48u) &&
          xs.MakeSureMore(12))
        {
          xs.uIndexPos += 12;
          Boolean _bSub4;
          // The four integer children share the same POSITIVE_INTEGER parser and differ only in
          // the tag that is matched.
          _rObj.m_DATA_LENGTH = POSITIVE_INTEGER.HandleElement(xs, out _bSub4);
          if (_bSub4) // 0 = Optional
          {
            xs.DataRequired(14);
            if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
              _bSub4 &&
              (((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 2) * 2)) != 0x41005400410044L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 6) * 2)) != 0x4E0045004C002DL) ||
              ((*(UInt32*)(xs.pu8CurrPos + (xs.uIndexPos + 10) * 2)) != 0x540047u) ||
              ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 12) * 2)) != 0x48u)))
            {
              xs.Throw_ElementNotFoundScan("DATA-LENGTH");
            } // End of if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
            xs.uIndexPos += 13;

            // Tag should contain no data.
            if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            {
              xs.uIndexPos += 1;
            } // End of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            else
            {
              xs.HandleUnknownData();
            } // End of else of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
          } // End of if (_bSub4)
        } // End of if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && ...
        xs.uXmlSuppIndex--;

        // Next tag's expected
        xs.SkipWhiteSpace();
        xs.arrXmlStack[++xs.uXmlSuppIndex] = "MAX-DATA-LENGTH";
        // The tag name differs from MIN-DATA-LENGTH only in its first word, so only the first
        // compared word tells them apart; the rest of the constants are identical.
        xs.DataRequired(17);

        if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && // "<MAX-DATA-LENGTH"
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 1) * 2)) == 0x2D00580041004DL) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 5) * 2)) == 0x41005400410044L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 9) * 2)) == 0x4E0045004C002DL) &&
          ((*(UInt32*)(xs.pu8CurrPos + (xs.uIndexPos + 13) * 2)) == 0x540047u) &&
          ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 15) * 2)) == 0x48u) &&
          xs.MakeSureMore(16))
        {
          xs.uIndexPos += 16;
          Boolean _bSub5;
          // Parsed the same way as DATA-LENGTH; the value goes into the maximum field.
          _rObj.m_MAX_DATA_LENGTH = POSITIVE_INTEGER.HandleElement(xs, out _bSub5);
          if (_bSub5) // 0 = Optional
          {
            xs.DataRequired(18);
            if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
              _bSub5 &&
              (((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 2) * 2)) != 0x2D00580041004DL) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 6) * 2)) != 0x41005400410044L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 10) * 2)) != 0x4E0045004C002DL) ||
              ((*(UInt32*)(xs.pu8CurrPos + (xs.uIndexPos + 14) * 2)) != 0x540047u) ||
              ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 16) * 2)) != 0x48u)))
            {
              xs.Throw_ElementNotFoundScan("MAX-DATA-LENGTH");
            } // End of if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
            xs.uIndexPos += 17;

            // Tag should contain no data.
            if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            {
              xs.uIndexPos += 1;
            } // End of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            else
            {
              xs.HandleUnknownData();
            } // End of else of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
          } // End of if (_bSub5)
        } // End of if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && ...
        xs.uXmlSuppIndex--;

        // Next tag's expected
        xs.SkipWhiteSpace();
        xs.arrXmlStack[++xs.uXmlSuppIndex] = "MIN-DATA-LENGTH";
        xs.DataRequired(17);

        if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && // "<MIN-DATA-LENGTH"
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 1) * 2)) == 0x2D004E0049004DL) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 5) * 2)) == 0x41005400410044L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 9) * 2)) == 0x4E0045004C002DL) &&
          ((*(UInt32*)(xs.pu8CurrPos + (xs.uIndexPos + 13) * 2)) == 0x540047u) &&
          ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 15) * 2)) == 0x48u) &&
          xs.MakeSureMore(16))
        {
          xs.uIndexPos += 16;
          Boolean _bSub6;
          // Parsed the same way as DATA-LENGTH; the value goes into the minimum field.
          _rObj.m_MIN_DATA_LENGTH = POSITIVE_INTEGER.HandleElement(xs, out _bSub6);
          if (_bSub6) // 0 = Optional
          {
            xs.DataRequired(18);
            if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
              _bSub6 &&
              (((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 2) * 2)) != 0x2D004E0049004DL) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 6) * 2)) != 0x41005400410044L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 10) * 2)) != 0x4E0045004C002DL) ||
              ((*(UInt32*)(xs.pu8CurrPos + (xs.uIndexPos + 14) * 2)) != 0x540047u) ||
              ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 16) * 2)) != 0x48u)))
            {
              xs.Throw_ElementNotFoundScan("MIN-DATA-LENGTH");
            } // End of if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
            xs.uIndexPos += 17;

            // Tag should contain no data.
            if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            {
              xs.uIndexPos += 1;
            } // End of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            else
            {
              xs.HandleUnknownData();
            } // End of else of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
          } // End of if (_bSub6)
        } // End of if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && ...
        xs.uXmlSuppIndex--;

        // Next tag's expected
        xs.SkipWhiteSpace();
        xs.arrXmlStack[++xs.uXmlSuppIndex] = "SOURCE-ID";
        // 11 = 1 + 9-character name + 1; a match advances by 10.
        xs.DataRequired(11);

        if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && // "<SOURCE-ID"
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 1) * 2)) == 0x520055004F0053L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 5) * 2)) == 0x49002D00450043L) &&
          ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 9) * 2)) == 0x44u) &&
          xs.MakeSureMore(10))
        {
          xs.uIndexPos += 10;
          Boolean _bSub7;
          // The source identifier uses the same positive-integer parser as the lengths.
          _rObj.m_SOURCE_ID = POSITIVE_INTEGER.HandleElement(xs, out _bSub7);
          if (_bSub7) // 0 = Optional
          {
            xs.DataRequired(12);
            if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
              _bSub7 &&
              (((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 2) * 2)) != 0x520055004F0053L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 6) * 2)) != 0x49002D00450043L) ||
              ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 10) * 2)) != 0x44u)))
            {
              xs.Throw_ElementNotFoundScan("SOURCE-ID");
            } // End of if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
            xs.uIndexPos += 11;

            // Tag should contain no data.
            if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            {
              xs.uIndexPos += 1;
            } // End of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            else
            {
              xs.HandleUnknownData();
            } // End of else of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
          } // End of if (_bSub7)
        } // End of if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && ...
        xs.uXmlSuppIndex--;

        // Next tag's expected
        xs.SkipWhiteSpace();
        xs.arrXmlStack[++xs.uXmlSuppIndex] = "VARIATION-POINT";
        // 17 = 1 + 15-character name + 1; a match advances by 16.
        xs.DataRequired(17);

        if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && // "<VARIATION-POINT"
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 1) * 2)) == 0x49005200410056L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 5) * 2)) == 0x4F004900540041L) &&
          ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 9) * 2)) == 0x4F0050002D004EL) &&
          ((*(UInt32*)(xs.pu8CurrPos + (xs.uIndexPos + 13) * 2)) == 0x4E0049u) &&
          ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 15) * 2)) == 0x54u) &&
          xs.MakeSureMore(16))
        {
          xs.uIndexPos += 16;
          Boolean _bSub8;
          // Names the type through its namespace, which keeps it distinct from this class's
          // VARIATION_POINT property of the same name.
          _rObj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.HandleElement(xs, out _bSub8);
          if (_bSub8) // 0 = Optional
          {
            xs.DataRequired(18);
            if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
              _bSub8 &&
              (((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 2) * 2)) != 0x49005200410056L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 6) * 2)) != 0x4F004900540041L) ||
              ((*(UInt64*)(xs.pu8CurrPos + (xs.uIndexPos + 10) * 2)) != 0x4F0050002D004EL) ||
              ((*(UInt32*)(xs.pu8CurrPos + (xs.uIndexPos + 14) * 2)) != 0x4E0049u) ||
              ((UInt32)(*(UInt16*)(xs.pu8CurrPos + (xs.uIndexPos + 16) * 2)) != 0x54u)))
            {
              xs.Throw_ElementNotFoundScan("VARIATION-POINT");
            } // End of if ((*(UInt32*)(xs.pu8CurrPos + xs.uIndexPos * 2) != 0x2F003Cu) ||
            xs.uIndexPos += 17;

            // Tag should contain no data.
            if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            {
              xs.uIndexPos += 1;
            } // End of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
            else
            {
              xs.HandleUnknownData();
            } // End of else of if (*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '>')
          } // End of if (_bSub8)
        } // End of if ((*(UInt16*)(xs.pu8CurrPos + xs.uIndexPos * 2) == '<') && ...
        // Last slot; after this pop the stack depth is the same as when HandleElement was entered.
        xs.uXmlSuppIndex--;
        // Leaves the scanner on the '<' of this element's closing tag, or on any unmatched
        // content, for the caller to check.
        xs.SkipWhiteSpace();

      }
      else
      {
        // A self-closing element has no children; only trailing whitespace is skipped.
        xs.SkipWhiteSpace();
      } // End of else of if (bScanEndTag)

      // Returns the object with whatever attributes and children were found; anything absent stays
      // null.
      return _rObj;
    } // End of static internal unsafe END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL HandleElement(...)
  } // End of public class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL
}
