/*
 * Maps a CALIBRATION-PARAMETER-VALUE-SET element to and from objects. ToXml writes the S, T and
 * UUID attributes and then up to ten child elements in a fixed order, skipping any member that is
 * null. bux reads the same attributes in any order, then probes for each child in that same fixed
 * order, so the writer's layout matches what the reader expects. The reader works directly on a
 * shared scanner and advances its position field by hand, using CharAt and TextAt to look ahead
 * and ScanChildEndTag to consume each child's closing tag. The attribute fields and the common
 * child fields are inherited, and only three fields are declared here.
 */
using ValreRex.Xml.Dialects.File_CALIBRATION_PARAMETER_VALUE_SET;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL;
/// <summary>
/// Adds short-name fragments, a variation point and a values list to the inherited identifiable
/// members; each one stays null unless it is set or read from XML.
/// </summary>
public class CALIBRATION_PARAMETER_VALUE_SET : ARIdentifiable
{
  /// <summary>
  /// Written after SHORT-NAME and before LONG-NAME; null means the element is omitted on write and
  /// was absent on read.
  /// </summary>
  protected CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

  /// <summary>
  /// Written and read after ANNOTATIONS, just ahead of the values list.
  /// </summary>
  protected VARIATION_POINT m_VARIATION_POINT;

  /// <summary>
  /// The last child of the element, both on write and on read.
  /// </summary>
  protected CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES m_CALIBRATION_PARAMETER_VALUES;

  /// <summary>
  /// Plain accessors with no checks; assigning null drops the matching child from ToXml output.
  /// </summary>
  public CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
  {
    get
    {
      return m_SHORT_NAME_FRAGMENTS;
    }
    set
    {
      m_SHORT_NAME_FRAGMENTS = value;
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

  public CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES CALIBRATION_PARAMETER_VALUES
  {
    get
    {
      return m_CALIBRATION_PARAMETER_VALUES;
    }
    set
    {
      m_CALIBRATION_PARAMETER_VALUES = value;
    }
  }

  /// <summary>
  /// The body comes from the internal writer below, and this wrapper then appends a CR LF pair
  /// after the closing tag.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
    sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
  }

  internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
  {
    // The figure grows with the tag length and by eight per attribute character; for a
    // 31-character tag with no attributes it is 5+31+5+5+8+31+12 = 97, and it is passed to the
    // writer before any text.
    int nn = 5 + sTag.Length + 5 + (m_S is not null ? m_S.Length * 8 : 0) + 5 + (m_T is not null ? m_T.Length * 8 : 0) + 8 + (m_UUID is not null ? m_UUID.Length * 8 : 0) + 31 + 12;
    sbXml.__n25847212264bcb4a2fbc2383(((uint)(nn)));
    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
    sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
    // xsi:type is written only when the caller's expected type differs from this class's type
    // name, so a field declared as this exact type carries no type attribute.
    if (sType != "CALIBRATION-PARAMETER-VALUE-SET")
    {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CALIBRATION-PARAMETER-VALUE-SET\"");
    }

    if (m_S is not null)
    {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
      sbXml.__n3a49d911419a67196df561c9(m_S);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
    }

    if (m_T is not null)
    {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
      sbXml.__n3a49d911419a67196df561c9(m_T);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
    }

    if (m_UUID is not null)
    {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
      sbXml.__n3a49d911419a67196df561c9(m_UUID);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
    }

    // The start tag always closes with '>' and CR LF, whether or not any child follows.
    sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
    // Children are written in the same order bux probes for them; a child written out of this
    // order would be left unread by bux.
    if (m_SHORT_NAME is not null)
    {
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }

    if (m_SHORT_NAME_FRAGMENTS is not null)
    {
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
    }

    if (m_LONG_NAME is not null)
    {
      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    }

    if (m_DESC is not null)
    {
      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    }

    if (m_CATEGORY is not null)
    {
      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
    }

    if (m_ADMIN_DATA is not null)
    {
      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
    }

    if (m_INTRODUCTION is not null)
    {
      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    }

    if (m_ANNOTATIONS is not null)
    {
      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
    }

    if (m_VARIATION_POINT is not null)
    {
      m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    }

    if (m_CALIBRATION_PARAMETER_VALUES is not null)
    {
      m_CALIBRATION_PARAMETER_VALUES.ToXml(sbXml, "CALIBRATION-PARAMETER-VALUES");
    }
    // The closing tag uses the same sTag as the start tag, so callers choose the element name for
    // both.
    sbXml.__n6d83278b37037cb5896dce68(sTag);
  }

  /// <summary>
  /// Reads a standalone document by wrapping the string in a scanner given the root tag name, which
  /// the using declaration disposes on return; the end-tag flag from bux is discarded.
  /// </summary>
  public static CALIBRATION_PARAMETER_VALUE_SET FromXml(string sXml)

  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    using var s = new global::Native.XmlStreamScanner(sXml, "CALIBRATION-PARAMETER-VALUE-SET", false);
    bool scanEndTagDummyVariable;
    return bux(s, out scanEndTagDummyVariable);
  }

  /// <summary>
  /// Reads the two-byte character at the scanner's current position plus offset; for position 40
  /// and offset 3 it reads bytes 86 and 87 past the base.
  /// </summary>
  private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
  {
    return *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
  }

  /// <summary>
  /// Compares text one character at a time from position plus offset and stops at the first
  /// mismatch; it never moves the position.
  /// </summary>
  private static bool TextAt(global::Native.XmlStreamScanner s, uint offset, string text)
  {
    for (int i = 0; i < text.Length; i++)
    {
      if (CharAt(s, offset + (uint)i) != text[i])
      {
        return false;
      }
    }

    return true;
  }

  /// <summary>
  /// Expects '&lt;/' plus the tag at the current position, advances by the tag length plus two,
  /// then steps over '&gt;' when it is next; for SHORT-NAME the position moves by 12 and then by
  /// one more. If '&lt;/tag' is not there, a scanner member is called with the tag, and the advance
  /// still happens.
  /// </summary>
  private static void ScanChildEndTag(global::Native.XmlStreamScanner s, string tag)
  {
    if (!(TextAt(s, 0u, "</") && TextAt(s, 2u, tag)))
    {
      s.__ne0e72642323c3b9944a1ee93(tag);
    }

    s.__nfbf985a0b409cfd823ca7453 += (uint)tag.Length + 2u;
    if (CharAt(s, 0u) == '>')
    {
      s.__nfbf985a0b409cfd823ca7453++;
    }
    else
    {
      s.__nf4a8642634f5dd9ed1159f35();
    }
  }

  /// <summary>
  /// Child readers, this one included, are entered with the position just past '&lt;' and the tag
  /// name, as the calls below show. bScanEndTag tells the caller whether it must consume this
  /// element's closing tag.
  /// </summary>
  internal static CALIBRATION_PARAMETER_VALUE_SET bux(global::Native.XmlStreamScanner s, out bool bScanEndTag)
  {
    CALIBRATION_PARAMETER_VALUE_SET rval = new();
    // These flags catch a repeated attribute: a second S, T or UUID throws AttributeDouble rather
    // than overwriting the first.
    bool SIsScanned = false;
    bool TIsScanned = false;
    bool UUIDIsScanned = false;
    // Attributes may come in any order; each pass tries S, T and UUID, and the loop ends only on
    // '>' or '/>'.
    while (true)
    {
      s.__n5e747b5623309ecb8547ce49();
      s.__n25847212264bcb4a2fbc2383(5);
      // The name of the attribute being tried is stored on the scanner before each probe and
      // cleared once the loop ends.
      s.__n24ab43d3dfc57203cd8291af = "S";
      // The '=' is part of the match, so an attribute such as SX is not taken for S; on a match
      // the position skips both characters.
      if (TextAt(s, 0u, "S="))
      {
        s.__nfbf985a0b409cfd823ca7453 += 2u;
        if (SIsScanned)
        {
          throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDouble, "S", s.__nc56c8504fd170a4b9af90909);
        }

        rval.m_S = s.__n895a7a184db74916e849a5ff();
        SIsScanned = true;
      }
      else
      {
        s.__n24ab43d3dfc57203cd8291af = "T";
        if (TextAt(s, 0u, "T="))
        {
          s.__nfbf985a0b409cfd823ca7453 += 2u;
          if (TIsScanned)
          {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDouble, "T", s.__nc56c8504fd170a4b9af90909);
          }

          rval.m_T = s.__n895a7a184db74916e849a5ff();
          TIsScanned = true;
        }
        else
        {
          s.__n24ab43d3dfc57203cd8291af = "UUID";
          if (TextAt(s, 0u, "UUID="))
          {
            s.__nfbf985a0b409cfd823ca7453 += 5u;
            if (UUIDIsScanned)
            {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDouble, "UUID", s.__nc56c8504fd170a4b9af90909);
            }

            rval.m_UUID = s.__n895a7a184db74916e849a5ff();
            UUIDIsScanned = true;
          }
          else
          {
            if (CharAt(s, 0u) == '>' || CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>')
            {
              break;
            }

            // For text that is neither a known attribute nor the end of the tag, a scanner member
            // is called, and then the loop probes again.
            s.__n81a45d805e05f83160c284ff();
          }
        }
      }
    }

    s.__n24ab43d3dfc57203cd8291af = null;
    // A '>' means content follows, so the flag is true; on '/>' the flag comes from a scanner call
    // instead, and false leaves the children unread.
    bScanEndTag = true;
    if (CharAt(s, 0u) == '>')
    {
      s.__nfbf985a0b409cfd823ca7453++;
    }
    else
    {
      bScanEndTag = s.__nfe493f531edc16447b242354();
    }

    if (bScanEndTag)
    {
      // Each child follows one pattern: a scanner call, then the depth counter is raised and the
      // child's tag is stored at that depth, a figure of tag length plus two is passed, and the
      // tag is matched after '<'. For SHORT-NAME, which has 10 characters, the figure is 12 and
      // the position moves 11 past '<SHORT-NAME'.
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
      s.__n25847212264bcb4a2fbc2383(12);
      if (CharAt(s, 0u) == '<' && TextAt(s, 1u, "SHORT-NAME") && s.__nc8d19c0233e2ff22d8e08c18(11u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 11u;
        bool scanEndTagDummyVariable;
        rval.m_SHORT_NAME = IDENTIFIER.aed(s, out scanEndTagDummyVariable);
        // The child's own flag decides whether its closing tag is consumed here; 13 is the length
        // of '</SHORT-NAME>'.
        if (scanEndTagDummyVariable)
        {
          s.__n25847212264bcb4a2fbc2383(13);
          ScanChildEndTag(s, "SHORT-NAME");
        }
      }
      else
      {
        // SHORT-NAME is the one required child; each later child is optional and is skipped when
        // its tag is not next.
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChildMissing, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
      }

      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
      s.__n25847212264bcb4a2fbc2383(22);
      // Optional children are probed once each in a fixed order; a child that appears out of order
      // is not matched at its turn, and no later probe looks for it.
      if (CharAt(s, 0u) == '<' && TextAt(s, 1u, "SHORT-NAME-FRAGMENTS") && s.__nc8d19c0233e2ff22d8e08c18(21u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 21u;
        bool scanEndTagDummyVariable;
        rval.m_SHORT_NAME_FRAGMENTS = CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS.buu(s, out scanEndTagDummyVariable);
        if (scanEndTagDummyVariable)
        {
          s.__n25847212264bcb4a2fbc2383(23);
          ScanChildEndTag(s, "SHORT-NAME-FRAGMENTS");
        }
      }

      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
      s.__n25847212264bcb4a2fbc2383(11);
      // LONG-NAME has 9 characters, so the same rule gives the figures 11, 10 and 12.
      if (CharAt(s, 0u) == '<' && TextAt(s, 1u, "LONG-NAME") && s.__nc8d19c0233e2ff22d8e08c18(10u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 10u;
        bool scanEndTagDummyVariable;
        rval.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out scanEndTagDummyVariable);
        if (scanEndTagDummyVariable)
        {
          s.__n25847212264bcb4a2fbc2383(12);
          ScanChildEndTag(s, "LONG-NAME");
        }
      }

      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
      s.__n25847212264bcb4a2fbc2383(6);
      if (CharAt(s, 0u) == '<' && TextAt(s, 1u, "DESC") && s.__nc8d19c0233e2ff22d8e08c18(5u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 5u;
        bool scanEndTagDummyVariable;
        rval.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out scanEndTagDummyVariable);
        if (scanEndTagDummyVariable)
        {
          s.__n25847212264bcb4a2fbc2383(7);
          ScanChildEndTag(s, "DESC");
        }
      }

      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
      s.__n25847212264bcb4a2fbc2383(10);
      if (CharAt(s, 0u) == '<' && TextAt(s, 1u, "CATEGORY") && s.__nc8d19c0233e2ff22d8e08c18(9u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 9u;
        bool scanEndTagDummyVariable;
        rval.m_CATEGORY = CATEGORY_STRING.afb(s, out scanEndTagDummyVariable);
        if (scanEndTagDummyVariable)
        {
          s.__n25847212264bcb4a2fbc2383(11);
          ScanChildEndTag(s, "CATEGORY");
        }
      }

      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
      s.__n25847212264bcb4a2fbc2383(12);
      if (CharAt(s, 0u) == '<' && TextAt(s, 1u, "ADMIN-DATA") && s.__nc8d19c0233e2ff22d8e08c18(11u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 11u;
        bool scanEndTagDummyVariable;
        rval.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out scanEndTagDummyVariable);
        if (scanEndTagDummyVariable)
        {
          s.__n25847212264bcb4a2fbc2383(13);
          ScanChildEndTag(s, "ADMIN-DATA");
        }
      }

      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
      s.__n25847212264bcb4a2fbc2383(14);
      if (CharAt(s, 0u) == '<' && TextAt(s, 1u, "INTRODUCTION") && s.__nc8d19c0233e2ff22d8e08c18(13u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 13u;
        bool scanEndTagDummyVariable;
        rval.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out scanEndTagDummyVariable);
        if (scanEndTagDummyVariable)
        {
          s.__n25847212264bcb4a2fbc2383(15);
          ScanChildEndTag(s, "INTRODUCTION");
        }
      }

      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
      s.__n25847212264bcb4a2fbc2383(13);
      if (CharAt(s, 0u) == '<' && TextAt(s, 1u, "ANNOTATIONS") && s.__nc8d19c0233e2ff22d8e08c18(12u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 12u;
        bool scanEndTagDummyVariable;
        rval.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out scanEndTagDummyVariable);
        if (scanEndTagDummyVariable)
        {
          s.__n25847212264bcb4a2fbc2383(14);
          ScanChildEndTag(s, "ANNOTATIONS");
        }
      }

      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
      s.__n25847212264bcb4a2fbc2383(17);
      if (CharAt(s, 0u) == '<' && TextAt(s, 1u, "VARIATION-POINT") && s.__nc8d19c0233e2ff22d8e08c18(16u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 16u;
        bool scanEndTagDummyVariable;
        rval.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out scanEndTagDummyVariable);
        if (scanEndTagDummyVariable)
        {
          s.__n25847212264bcb4a2fbc2383(18);
          ScanChildEndTag(s, "VARIATION-POINT");
        }
      }

      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531++;
      // This is the last probe; the element's own closing tag is left for the caller, which
      // consumes it when bScanEndTag is true.
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CALIBRATION-PARAMETER-VALUES";
      s.__n25847212264bcb4a2fbc2383(30);
      if (CharAt(s, 0u) == '<' && TextAt(s, 1u, "CALIBRATION-PARAMETER-VALUES") && s.__nc8d19c0233e2ff22d8e08c18(29u))
      {
        s.__nfbf985a0b409cfd823ca7453 += 29u;
        bool scanEndTagDummyVariable;
        rval.m_CALIBRATION_PARAMETER_VALUES = CALIBRATION_PARAMETER_VALUE_SETCALIBRATION_PARAMETER_VALUES.buw(s, out scanEndTagDummyVariable);
        if (scanEndTagDummyVariable)
        {
          s.__n25847212264bcb4a2fbc2383(31);
          ScanChildEndTag(s, "CALIBRATION-PARAMETER-VALUES");
        }
      }

      // Every raise of the depth counter is paired with a drop, so the depth is back to its value
      // on entry.
      s.__n422bc3492ff34cb974613531--;
      s.__n5e747b5623309ecb8547ce49();
    }
    else
    {
      // When no content follows, no children are read, so every child member, SHORT-NAME included,
      // stays null.
      s.__n5e747b5623309ecb8547ce49();
    }

    // Only members whose attributes or elements were found are set, and all others remain null.
    return rval;
  }
}
