/*
 * Reads a BLUEPRINT-MAPPING-SET XML element into an object and writes it back out. FromXml(string)
 * opens a scanner over the text and passes it to the internal FromXml. That method reads the S, T
 * and UUID attributes, then tries each child element in a fixed sequence, hands each child body to
 * that child type's own FromXml, and consumes the child's closing tag when the child reports one
 * is still pending. ToXml writes the opening tag, the non-null attributes, the non-null children
 * in that same sequence and the closing tag. While parsing, all state lives on the shared scanner
 * (character position, tag depth, tag stack), and each step moves it forward in place.
 */
using ValreRex.Xml.Dialects.File_BLUEPRINT_MAPPING_SET;
#pragma warning disable //
namespace ValreRex.ASLL {
/// <summary>
/// Declares only the three child values specific to this element; m_S, m_T, m_UUID and the name and
/// documentation fields used below are not declared here, so they come from ARIdentifiable.
/// </summary>
public class BLUEPRINT_MAPPING_SET:ARIdentifiable
{
  /// <summary>
  /// Null means no SHORT-NAME-FRAGMENTS element was read, and none is written.
  /// </summary>
  protected BLUEPRINT_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  
  /// <summary>
  /// Null means no VARIATION-POINT element was read, and none is written.
  /// </summary>
  protected VARIATION_POINT m_VARIATION_POINT;
  
  /// <summary>
  /// When null, ToXmlNoInvariant writes no BLUEPRINT-MAPS element, and the parser leaves this null
  /// if the element is absent.
  /// </summary>
  protected BLUEPRINT_MAPPING_SETBLUEPRINT_MAPS m_BLUEPRINT_MAPS;
  
  // NAME: SHORT-NAME-FRAGMENTS, ROLE: S/G, KIND: Aggregation, MULTIPLICITY: 0..1, TYPE: BLUEPRINT-MAPPING-SET.SHORT-NAME-FRAGMENTS
  public BLUEPRINT_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS{
      // These accessors store and return the field unchanged and validate nothing, so assigning
      // null here drops the element from the next serialization.
      get
      {
          return m_SHORT_NAME_FRAGMENTS;
      }
      set
      {
          m_SHORT_NAME_FRAGMENTS = value;
      }
  }
  
  // NAME: VARIATION-POINT, ROLE: S/G, KIND: Aggregation, MULTIPLICITY: 0..1, TYPE: VARIATION-POINT
  public VARIATION_POINT VARIATION_POINT{
      get
      {
          return m_VARIATION_POINT;
      }
      set
      {
          m_VARIATION_POINT = value;
      }
  }
  
  // NAME: BLUEPRINT-MAPS, ROLE: S/G, KIND: Aggregation, MULTIPLICITY: 1, TYPE: BLUEPRINT-MAPPING-SET.BLUEPRINT-MAPS
  public BLUEPRINT_MAPPING_SETBLUEPRINT_MAPS BLUEPRINT_MAPS{
      get
      {
          return m_BLUEPRINT_MAPS;
      }
      set
      {
          m_BLUEPRINT_MAPS = value;
      }
  }
  
  
  /// <summary>
  /// Writes the element through ToXmlNoInvariant and then adds a CR LF pair after its closing tag,
  /// so consecutive siblings start on new lines.
  /// </summary>
  public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml
  , string sTag, string sType)
  {
    ToXmlNoInvariant(sbXml, sTag, sType);
    sbXml.Append('\r', '\n');
    return;
  }
  
  /// <summary>
  /// Writes the element without the trailing line break. The caller supplies sTag as the element
  /// name and sType as the declared type of the slot it fills.
  /// </summary>
  internal void ToXmlNoInvariant(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml
  , string sTag, string sType)
  {
    // The reserve counts the tag name and the three attribute values at 8 per character; 5 and 8
    // match the literal lengths of each attribute's prefix plus its closing quote. For example,
    // sTag "BLUEPRINT-MAPPING-SET" (21), S and T null and a 3-character UUID gives
    // 5+21+5+0+5+0+8+24+21+12 = 101.
    int  capacity = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : m_S.Length * 8) + 5 + (this.m_T == null ? 0 : m_T.Length * 8) + 8 + (this.m_UUID == null ? 0 : m_UUID.Length * 8) + 21 + 12;
    // This sizes only the opening tag; child elements add their own text as their ToXml calls run.
    sbXml.EnsureCapacity((uint)capacity);
    sbXml.Append('<').Append(sTag);
    // When the slot's declared type differs from this class, for example when the object fills a
    // slot typed as a base element, xsi:type records the concrete type so the element can be read
    // back as BLUEPRINT-MAPPING-SET.
    if (sType != "BLUEPRINT-MAPPING-SET")
    {
      sbXml.Append(" xsi:type=\"BLUEPRINT-MAPPING-SET\"");
    }
    // Each attribute is written only when its value is non-null, and its value is entity-encoded
    // so quotes and markup characters stay inside the attribute.
    if (m_S != null)
    {
      sbXml.Append(" S=\"");
      sbXml.EncodeEntities(m_S);
      sbXml.Append('\"');
    }
    if (m_T != null)
    {
      sbXml.Append(" T=\"");
      sbXml.EncodeEntities(m_T);
      sbXml.Append('\"');
    }
    if (m_UUID != null)
    {
      sbXml.Append(" UUID=\"");
      sbXml.EncodeEntities(m_UUID);
      sbXml.Append('\"');
    }
    // The opening tag is closed with '>' and not '/>' even when every child is null, so
    // AppendEndTag always has a matching open tag.
    sbXml.Append('>', '\r', '\n');
    // Children are written in the same sequence the parser tries them (SHORT-NAME through
    // BLUEPRINT-MAPS), which keeps the output readable by FromXml.
    if (m_SHORT_NAME != null)
    {
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    if (m_SHORT_NAME_FRAGMENTS != null)
    {
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
    }
    if (m_LONG_NAME != null)
    {
      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    }
    if (m_DESC != null)
    {
      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    }
    if (m_CATEGORY != null)
    {
      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
    }
    if (m_ADMIN_DATA != null)
    {
      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
    }
    if (m_INTRODUCTION != null)
    {
      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    }
    if (m_ANNOTATIONS != null)
    {
      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
    }
    if (m_VARIATION_POINT != null)
    {
      m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    }
    if (m_BLUEPRINT_MAPS != null)
    {
      m_BLUEPRINT_MAPS.ToXml(sbXml, "BLUEPRINT-MAPS");
    }
    // The closing tag uses the same sTag that opened the element.
    sbXml.AppendEndTag(sTag);
    return;
  }
  
  /// <summary>
  /// Parses a whole string whose top element is BLUEPRINT-MAPPING-SET; the using block disposes the
  /// scanner once parsing returns or throws.
  /// </summary>
  public static BLUEPRINT_MAPPING_SET FromXml(string sXml)
  {
    // TopNode: BLUEPRINT_MAPPING_SET
    using (global::Native.XmlStreamScanner parser = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-MAPPING-SET", false))
    {
      bool bScanEndTag = false;
      // At the top level there is no enclosing element to close, so the end-tag flag is discarded.
      return FromXml(parser, out bScanEndTag);
    }
  }
  
  /// <summary>
  /// Builds one object from the scanner's current position, which must sit just after the element
  /// name. On return, bScanEndTag tells the caller whether it must still consume the element's
  /// closing tag itself.
  /// </summary>
  internal static unsafe BLUEPRINT_MAPPING_SET FromXml(global::Native.XmlStreamScanner parser, out bool bScanEndTag)
  {
    // TopNode: BLUEPRINT_MAPPING_SET
    BLUEPRINT_MAPPING_SET _this_ = new BLUEPRINT_MAPPING_SET();
    // @ATTRIBUTE S
    bool bSSet = false;
    // @ATTRIBUTE T
    bool bTSet = false;
    // @ATTRIBUTE UUID
    bool bUUIDSet = false;
    // Attributes
    while (true)
    {
      // Each pass matches one attribute at the cursor; the name must be followed directly by '=',
      // so S matches only "S=" and UUID only "UUID=".
      parser.EnsureLength();
      parser.EnsureCapacity(5);
      parser.currentAttribute = "S";
      if (parser.charPtr[parser.charIndex] == 'S' && parser.charPtr[parser.charIndex + 1] == '=')
      {
          parser.charIndex += 2;
        // A repeated attribute throws TAG_NOT_UNIQUE instead of overwriting the first value.
        if (bSSet)
        {
          throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.TAG_NOT_UNIQUE, "S", parser.atString);
        }
        // @AUTOMATIC FUNCTION Decode entities, Scan and decode an attribute
        _this_.m_S = parser.attributeScanAndDecodeEntities();
        bSSet = true;
        continue;
      }
      parser.currentAttribute = "T";
      if (parser.charPtr[parser.charIndex] == 'T' && parser.charPtr[parser.charIndex + 1] == '=')
      {
          parser.charIndex += 2;
        if (bTSet)
        {
          throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.TAG_NOT_UNIQUE, "T", parser.atString);
        }
        // @AUTOMATIC FUNCTION Decode entities, Scan and decode an attribute
        _this_.m_T = parser.attributeScanAndDecodeEntities();
        bTSet = true;
        continue;
      }
      parser.currentAttribute = "UUID";
      // The UUID match reads five characters, which is why EnsureCapacity(5) runs at the top of
      // each pass.
      if (parser.charPtr[parser.charIndex] == 'U' && parser.charPtr[parser.charIndex + 1] == 'U' && parser.charPtr[parser.charIndex + 2] == 'I' && parser.charPtr[parser.charIndex + 3] == 'D' && parser.charPtr[parser.charIndex + 4] == '=')
      {
          parser.charIndex += 5;
        if (bUUIDSet)
        {
          throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.TAG_NOT_UNIQUE, "UUID", parser.atString);
        }
        // @AUTOMATIC FUNCTION Decode entities, Scan and decode an attribute
        _this_.m_UUID = parser.attributeScanAndDecodeEntities();
        bUUIDSet = true;
        continue;
      }
      // End of attributes
      if (parser.charPtr[parser.charIndex] == '>' || (parser.charPtr[parser.charIndex] == '/' && parser.charPtr[parser.charIndex + 1] == '>'))
      {
        // Both '>' and "/>" end the attribute list; which one was found is decided just below.
        break;
      }
      // Any other text at the cursor is handed to scanAbortAfterUnknownAttribute.
      parser.scanAbortAfterUnknownAttribute();
    } // End of while scanning attributes
    // currentAttribute is cleared once attribute scanning ends.
    parser.currentAttribute = null;
    bScanEndTag = true;
    // A plain '>' means content and a closing tag follow, so the flag stays true and the children
    // are scanned.
    if (parser.charPtr[parser.charIndex] == '>')
    {
      parser.charIndex++;
    }
    else
    {
      // For the "/>" form, attributeScanComplete decides the flag. When it returns false, no
      // children are scanned and the caller skips the closing-tag check.
      bScanEndTag = parser.attributeScanComplete();
    }
    if (bScanEndTag)
    {
      parser.EnsureLength();
      // Each child slot pushes its tag name onto tagStack and pops it afterwards, so the depth on
      // return equals the depth on entry.
      parser.tagDepth++;
      parser.tagStack[parser.tagDepth] = "SHORT-NAME";
      parser.EnsureCapacity(12);
      // The match needs the literal text and then isTagNameEnd at the name's length (11 for
      // "<SHORT-NAME"), so that check looks at the character just after the name.
      if (ContentHas(parser, "<SHORT-NAME") && parser.isTagNameEnd(11u))
      {
        parser.charIndex += 11;
        {
          bool bScanEndTagForSHORT_NAME = false;
          // The child parser advances the same scanner and reports whether its closing tag is
          // still pending.
          _this_.m_SHORT_NAME = IDENTIFIER.FromXml(parser, out bScanEndTagForSHORT_NAME);
          if (bScanEndTagForSHORT_NAME)
          {
            // "</SHORT-NAME" is 12 characters; the capacity of 13 also covers the '>' tested after
            // advancing by 12.
            parser.EnsureCapacity(13);
            if (!ContentHas(parser, "</SHORT-NAME"))
            {
              parser.scanAbortInvalidContent("SHORT-NAME");
            }
            parser.charIndex += 12;
            if (parser.charPtr[parser.charIndex] == '>')
            {
              parser.charIndex++;
            }
            else
            {
              // Any character other than '>' after the closing name is left to scanEndTagClose.
              parser.scanEndTagClose();
            }
          }
        }
      }
      else
      {
        // SHORT-NAME is the only child whose absence throws here; NO_RECORD_FOUND is raised when
        // it is not the first child.
        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.NO_RECORD_FOUND, "SHORT-NAME", parser.atString);
      }
      parser.tagDepth--;
      parser.EnsureLength();
      parser.tagDepth++;
      parser.tagStack[parser.tagDepth] = "SHORT-NAME-FRAGMENTS";
      parser.EnsureCapacity(22);
      // The remaining slots are optional: when the text does not match, the slot stays null and
      // the next one is tried at the same position.
      if (ContentHas(parser, "<SHORT-NAME-FRAGMENTS") && parser.isTagNameEnd(21u))
      {
        parser.charIndex += 21;
        {
          bool bScanEndTagFor_SHORT_NAME_FRAGMENTS = false;
          _this_.m_SHORT_NAME_FRAGMENTS = BLUEPRINT_MAPPING_SETSHORT_NAME_FRAGMENTS.FromXml(parser, out bScanEndTagFor_SHORT_NAME_FRAGMENTS);
          if (bScanEndTagFor_SHORT_NAME_FRAGMENTS)
          {
            parser.EnsureCapacity(23);
            if (!ContentHas(parser, "</SHORT-NAME-FRAGMENTS"))
            {
              parser.scanAbortInvalidContent("SHORT-NAME-FRAGMENTS");
            }
            parser.charIndex += 22;
            if (parser.charPtr[parser.charIndex] == '>')
            {
              parser.charIndex++;
            }
            else
            {
              parser.scanEndTagClose();
            }
          }
        }
      }
      // Because slots are tried only in sequence, a later child that appears before an earlier one
      // makes the earlier slot skip. Any element left unconsumed is then met by the enclosing
      // end-tag check, which calls scanAbortInvalidContent.
      parser.tagDepth--;
      parser.EnsureLength();
      parser.tagDepth++;
      parser.tagStack[parser.tagDepth] = "LONG-NAME";
      parser.EnsureCapacity(11);
      if (ContentHas(parser, "<LONG-NAME") && parser.isTagNameEnd(10u))
      {
        parser.charIndex += 10;
        {
          bool bScanEndTagFor_LONG_NAME = false;
          _this_.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(parser, out bScanEndTagFor_LONG_NAME);
          if (bScanEndTagFor_LONG_NAME)
          {
            parser.EnsureCapacity(12);
            if (!ContentHas(parser, "</LONG-NAME"))
            {
              parser.scanAbortInvalidContent("LONG-NAME");
            }
            parser.charIndex += 11;
            if (parser.charPtr[parser.charIndex] == '>')
            {
              parser.charIndex++;
            }
            else
            {
              parser.scanEndTagClose();
            }
          }
        }
      }
      parser.tagDepth--;
      parser.EnsureLength();
      parser.tagDepth++;
      parser.tagStack[parser.tagDepth] = "DESC";
      parser.EnsureCapacity(6);
      if (ContentHas(parser, "<DESC") && parser.isTagNameEnd(5u))
      {
        parser.charIndex += 5;
        {
          bool bScanEndTagFor_DESC = false;
          _this_.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(parser, out bScanEndTagFor_DESC);
          if (bScanEndTagFor_DESC)
          {
            parser.EnsureCapacity(7);
            if (!ContentHas(parser, "</DESC"))
            {
              parser.scanAbortInvalidContent("DESC");
            }
            parser.charIndex += 6;
            if (parser.charPtr[parser.charIndex] == '>')
            {
              parser.charIndex++;
            }
            else
            {
              parser.scanEndTagClose();
            }
          }
        }
      }
      parser.tagDepth--;
      parser.EnsureLength();
      parser.tagDepth++;
      parser.tagStack[parser.tagDepth] = "CATEGORY";
      parser.EnsureCapacity(10);
      if (ContentHas(parser, "<CATEGORY") && parser.isTagNameEnd(9u))
      {
        parser.charIndex += 9;
        {
          bool bScanEndTagFor_CATEGORY = false;
          _this_.m_CATEGORY = CATEGORY_STRING.FromXml(parser, out bScanEndTagFor_CATEGORY);
          if (bScanEndTagFor_CATEGORY)
          {
            parser.EnsureCapacity(11);
            if (!ContentHas(parser, "</CATEGORY"))
            {
              parser.scanAbortInvalidContent("CATEGORY");
            }
            parser.charIndex += 10;
            if (parser.charPtr[parser.charIndex] == '>')
            {
              parser.charIndex++;
            }
            else
            {
              parser.scanEndTagClose();
            }
          }
        }
      }
      parser.tagDepth--;
      parser.EnsureLength();
      parser.tagDepth++;
      parser.tagStack[parser.tagDepth] = "ADMIN-DATA";
      parser.EnsureCapacity(12);
      if (ContentHas(parser, "<ADMIN-DATA") && parser.isTagNameEnd(11u))
      {
        parser.charIndex += 11;
        {
          bool bScanEndTagFor_ADMIN_DATA = false;
          _this_.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(parser, out bScanEndTagFor_ADMIN_DATA);
          if (bScanEndTagFor_ADMIN_DATA)
          {
            parser.EnsureCapacity(13);
            if (!ContentHas(parser, "</ADMIN-DATA"))
            {
              parser.scanAbortInvalidContent("ADMIN-DATA");
            }
            parser.charIndex += 12;
            if (parser.charPtr[parser.charIndex] == '>')
            {
              parser.charIndex++;
            }
            else
            {
              parser.scanEndTagClose();
            }
          }
        }
      }
      parser.tagDepth--;
      parser.EnsureLength();
      parser.tagDepth++;
      parser.tagStack[parser.tagDepth] = "INTRODUCTION";
      parser.EnsureCapacity(14);
      if (ContentHas(parser, "<INTRODUCTION") && parser.isTagNameEnd(13u))
      {
        parser.charIndex += 13;
        {
          bool bScanEndTagFor_INTRODUCTION = false;
          _this_.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(parser, out bScanEndTagFor_INTRODUCTION);
          if (bScanEndTagFor_INTRODUCTION)
          {
            parser.EnsureCapacity(15);
            if (!ContentHas(parser, "</INTRODUCTION"))
            {
              parser.scanAbortInvalidContent("INTRODUCTION");
            }
            parser.charIndex += 14;
            if (parser.charPtr[parser.charIndex] == '>')
            {
              parser.charIndex++;
            }
            else
            {
              parser.scanEndTagClose();
            }
          }
        }
      }
      parser.tagDepth--;
      parser.EnsureLength();
      parser.tagDepth++;
      parser.tagStack[parser.tagDepth] = "ANNOTATIONS";
      parser.EnsureCapacity(13);
      if (ContentHas(parser, "<ANNOTATIONS") && parser.isTagNameEnd(12u))
      {
        parser.charIndex += 12;
        {
          bool bScanEndTagFor_ANNOTATIONS = false;
          _this_.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(parser, out bScanEndTagFor_ANNOTATIONS);
          if (bScanEndTagFor_ANNOTATIONS)
          {
            parser.EnsureCapacity(14);
            if (!ContentHas(parser, "</ANNOTATIONS"))
            {
              parser.scanAbortInvalidContent("ANNOTATIONS");
            }
            parser.charIndex += 13;
            if (parser.charPtr[parser.charIndex] == '>')
            {
              parser.charIndex++;
            }
            else
            {
              parser.scanEndTagClose();
            }
          }
        }
      }
      parser.tagDepth--;
      parser.EnsureLength();
      parser.tagDepth++;
      parser.tagStack[parser.tagDepth] = "VARIATION-POINT";
      parser.EnsureCapacity(17);
      if (ContentHas(parser, "<VARIATION-POINT") && parser.isTagNameEnd(16u))
      {
        parser.charIndex += 16;
        {
          bool bScanEndTagFor_VARIATION_POINT = false;
          _this_.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(parser, out bScanEndTagFor_VARIATION_POINT);
          if (bScanEndTagFor_VARIATION_POINT)
          {
            parser.EnsureCapacity(18);
            if (!ContentHas(parser, "</VARIATION-POINT"))
            {
              parser.scanAbortInvalidContent("VARIATION-POINT");
            }
            parser.charIndex += 17;
            if (parser.charPtr[parser.charIndex] == '>')
            {
              parser.charIndex++;
            }
            else
            {
              parser.scanEndTagClose();
            }
          }
        }
      }
      parser.tagDepth--;
      parser.EnsureLength();
      parser.tagDepth++;
      parser.tagStack[parser.tagDepth] = "BLUEPRINT-MAPS";
      parser.EnsureCapacity(16);
      // BLUEPRINT-MAPS is the last slot; after it the cursor should sit at this element's own
      // closing tag, which the caller consumes.
      if (ContentHas(parser, "<BLUEPRINT-MAPS") && parser.isTagNameEnd(15u))
      {
        parser.charIndex += 15;
        {
          bool bScanEndTagFor_BLUEPRINT_MAPS = false;
          _this_.m_BLUEPRINT_MAPS = BLUEPRINT_MAPPING_SETBLUEPRINT_MAPS.FromXml(parser, out bScanEndTagFor_BLUEPRINT_MAPS);
          if (bScanEndTagFor_BLUEPRINT_MAPS)
          {
            parser.EnsureCapacity(17);
            if (!ContentHas(parser, "</BLUEPRINT-MAPS"))
            {
              parser.scanAbortInvalidContent("BLUEPRINT-MAPS");
            }
            parser.charIndex += 16;
            if (parser.charPtr[parser.charIndex] == '>')
            {
              parser.charIndex++;
            }
            else
            {
              parser.scanEndTagClose();
            }
          }
        }
      }
      // This pop balances the last push, so tagDepth is back to its value on entry.
      parser.tagDepth--;
      parser.EnsureLength();
    }
    else // EndTag already scanned
    {
      // With the end tag already consumed by the "/>" path, only the buffer is topped up.
      parser.EnsureLength();
    }
    return _this_;
  }
  
  /// <summary>
  /// Compares text character by character against the buffer at charIndex without moving it. Each
  /// caller first calls EnsureCapacity with at least text.Length, for example 11 characters for
  /// "&lt;SHORT-NAME" against a capacity of 12.
  /// </summary>
  private static unsafe bool ContentHas(global::Native.XmlStreamScanner parser, string text)
  {
    // The loop stops at the first mismatch, so a prefix of an unrelated tag costs only a few
    // comparisons.
    for (int i = 0; i < text.Length; i++)
    {
      if (parser.charPtr[parser.charIndex + i] != text[i])
      {
        return false;
      }
    }
    return true;
  }
}
}
#pragma warning restore //
