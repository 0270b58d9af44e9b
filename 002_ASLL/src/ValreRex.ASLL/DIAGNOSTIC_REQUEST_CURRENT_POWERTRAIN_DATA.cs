/*
 * Converts the DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA XML element to an object and back. ToXml
 * writes a start tag with optional S, T and UUID attributes, then each non-null child in a fixed
 * order, then the closing tag. FromXml opens a scanner on a string and hands it to scanNode, which
 * reads the attributes and then looks for each child once, in that same order, handing each
 * child's body to that child type's own scanNode. The naming, description and admin children live
 * in fields inherited through ARIdentifiable, while the fields declared here hold the variation
 * point and the three references. Writing and reading must keep the same child order, because
 * scanNode tries each child only once and in sequence.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// This element references a REQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS.
  /// </summary>
  public class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA : ARIdentifiable
  {
    /// <summary>
    /// Each child field stays null when its element is absent; ToXmlElement skips null fields, and
    /// scanNode leaves a field null when its tag is not found at the expected position.
    /// </summary>
    protected DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
    protected DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAPID_REF m_PID_REF;
    protected DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAREQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF m_REQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF;
    public DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
    public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
    public DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF ACCESS_PERMISSION_REF { get { return m_ACCESS_PERMISSION_REF; } set { m_ACCESS_PERMISSION_REF = value; } }
    public DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAPID_REF PID_REF { get { return m_PID_REF; } set { m_PID_REF = value; } }
    public DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAREQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF REQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF { get { return m_REQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF; } set { m_REQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF = value; } }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Writing does not start until the toolbox instance's require call has returned.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      // The line break is appended after the element's closing tag, so consecutive top-level
      // elements each start on their own line.
      ToXmlElement(sbXml, sTag, sType);
      sbXml.AppendString('\r', '\n');
    }
    override internal void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This estimate covers only the start tag and its attributes and reserves eight characters
      // for every attribute character. For example, with a 42-character tag, S and T null and a
      // 36-character UUID: 5+42+5+0+5+0+8+288+42+12 = 407. Child elements are written later
      // through their own calls and are not counted here.
      int nxi = 5 + sTag.Length + 5 + ((m_S == null) ? 0 :(m_S.Length * 8)) + 5 + ((m_T == null) ? 0 :(m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 :(m_UUID.Length * 8)) + 42 + 12;

      sbXml.EnsureCapacity((uint)nxi);
      sbXml.AppendString('<');
      sbXml.AppendString(sTag);

      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own type name. If the caller passes exactly
      // "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA", no type attribute appears.
      if (sType != "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA")
      {
        sbXml.AppendString(" xsi:type=\"DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA\"");
      }
      // Attribute values go through AppendStringWithEncoding, while the attribute names and quotes
      // are written literally.
      if (m_S != null) { sbXml.AppendString(" S=\""); sbXml.AppendStringWithEncoding(m_S); sbXml.AppendString('"'); }
      if (m_T != null) { sbXml.AppendString(" T=\""); sbXml.AppendStringWithEncoding(m_T); sbXml.AppendString('"'); }
      if (m_UUID != null) { sbXml.AppendString(" UUID=\""); sbXml.AppendStringWithEncoding(m_UUID); sbXml.AppendString('"'); }

      // From here on, children are written in the same order in which scanNode looks for them.
      // Moving one block here without moving its counterpart in scanNode would produce XML that
      // this class cannot read back.
      sbXml.AppendString('>', '\r', '\n');
      if (m_SHORT_NAME != null)
      {
        // SHORT-NAME is written only when it is set. However, scanNode throws MissingElementError
        // when it is absent from a non-empty element, so an object without it will not round-trip.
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
      if (m_ACCESS_PERMISSION_REF != null)
      {
        m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATAACCESS-PERMISSION-REF");
      }
      if (m_PID_REF != null)
      {
        m_PID_REF.ToXml(sbXml, "PID-REF", "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATAPID-REF");
      }
      if (m_REQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF != null)
      {
        m_REQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF.ToXml(sbXml, "REQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS-REF", "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATAREQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS-REF");
      }

      // XmlCloseTag ends the element that was opened with sTag, so the same tag name must be used
      // for both the start and the end tag.
      sbXml.XmlCloseTag(sTag);
    }


    /// <summary>
    /// Converts the contents of an XML string into the corresponding
    /// element(s) in this node.
    /// </summary>
    static public DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA FromXml(string sXml)
    {
      // The scanner is created with the expected root tag name and false as its third argument.
      // The using block disposes it once scanNode has returned.
      DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA obj;

      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA", false))
      {
        bool bTagEnd;

        // The end-tag flag is not used here. Only the object that scanNode builds is returned.
        obj = scanNode(s, out bTagEnd);
      }

      return obj;
    }

    /// <summary>
    /// Reads the character at nOffset past the scanner's current position. It does not check
    /// bounds, so callers request capacity first.
    /// </summary>
    unsafe private static char CharAt(global::Native.XmlStreamScanner s, uint nOffset)
    {
      return s.Buffer[s.Pos + nOffset];
    }

    /// <summary>
    /// Compares sText with the buffer starting at the current position and returns false at the
    /// first character that differs. Pos is not moved, and an empty sText returns true.
    /// </summary>
    unsafe private static bool IsAt(global::Native.XmlStreamScanner s, string sText)
    {
      for (int i = 0; i < sText.Length; i++)
      {
        if (s.Buffer[s.Pos + (uint)i] != sText[i])
        {
          return false;
        }
      }
      return true;
    }

    unsafe internal static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA scanNode(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA obj;

      obj = new DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATA();

      // These flags record which attributes have been seen, so that a repeated S, T or UUID raises
      // TwiceAttributError instead of overwriting the first value.
      bool nx_S = false;
      bool nx_T = false;
      bool nx_UUID = false;

      //parse node attributen
      for (; ; )
      {
        s.SkipWhite();
        // Five characters is the length of "UUID=", the longest text this loop compares against.
        s.EnsureCapacity(5);
        // CurrentScanPos is set to the attribute being tested before each comparison and cleared
        // after the loop.
        s.CurrentScanPos = "S";
        if (IsAt(s, "S="))
        {
          // Pos skips the name and the equals sign, so ScanAttributValue starts at the opening
          // quote of the value.
          s.Pos += 2;
          if (nx_S)
          {
            throw new XmlScanException(Error.TwiceAttributError, "S", s.LineNumber);
          }
          obj.m_S = s.ScanAttributValue();
          nx_S = true;
          continue;
        }

        s.CurrentScanPos = "T";
        if (IsAt(s, "T="))
        {
          s.Pos += 2;
          if (nx_T)
          {
            throw new XmlScanException(Error.TwiceAttributError, "T", s.LineNumber);
          }
          obj.m_T = s.ScanAttributValue();
          nx_T = true;
          continue;
        }

        s.CurrentScanPos = "UUID";
        if (IsAt(s, "UUID="))
        {
          s.Pos += 5;
          if (nx_UUID)
          {
            throw new XmlScanException(Error.TwiceAttributError, "UUID", s.LineNumber);
          }
          obj.m_UUID = s.ScanAttributValue();
          nx_UUID = true;
          continue;
        }
        // The loop stops at '>' or "/>" without consuming them. Any other attribute goes to
        // ScanAttribut, and its value is not stored on obj.
        if (CharAt(s, 0) == '>' || IsAt(s, "/>")) { break; }


        s.ScanAttribut();
      }

      //Handle empty without child and end tag
      s.CurrentScanPos = null;

      // The flag defaults to true and stays true after a plain '>'. For any other ending,
      // AssertClose decides the flag. When it is false, no children are scanned and the required
      // SHORT-NAME check is skipped.
      bScanEndTag = true;

      if (CharAt(s, 0) == '>')
      {
        s.Pos++;
      }
      else { bScanEndTag = s.AssertClose(); }

      if (bScanEndTag)
      {
        s.SkipWhite();
        // Each child's name is pushed onto ScanStack before that child is scanned and popped
        // afterwards, so the stack depth is the same before and after every block.
        s.ScanSp++;
        s.ScanStack[s.ScanSp] = "SHORT-NAME";
        // Twelve characters covers "<SHORT-NAME" plus the one character after it, which
        // IsTagNameEnd(11) inspects. That check keeps "<SHORT-NAME" from matching the start of
        // "<SHORT-NAME-FRAGMENTS".
        s.EnsureCapacity(12);
        if (IsAt(s, "<SHORT-NAME") && s.IsTagNameEnd(11))
        {
          // Pos now sits just after the tag name, so IDENTIFIER.scanNode begins at that element's
          // attributes.
          s.Pos += 11;
          bool bEndNode;

          obj.m_SHORT_NAME = IDENTIFIER.scanNode(s, out bEndNode);

          // When the child reports that it has an end tag, "</SHORT-NAME" must follow. Pos then
          // skips those 12 characters, and the '>' is either consumed directly or checked by
          // AssertCloseLooseClose.
          if (bEndNode)
          {
            s.EnsureCapacity(13);
            if (IsAt(s, "</SHORT-NAME") == false)
            {
              s.ScanError("SHORT-NAME");
            }
            s.Pos += 12;

            if (CharAt(s, 0) == '>')
            {
              s.Pos++;
            }
            else
            {
              s.AssertCloseLooseClose();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws. Every later block simply leaves its
          // field null when its tag does not appear next.
          throw new XmlScanException(Error.MissingElementError, "SHORT-NAME", s.LineNumber);
        }
        s.ScanSp--;

        s.SkipWhite();
        s.ScanSp++;
        s.ScanStack[s.ScanSp] = "SHORT-NAME-FRAGMENTS";
        s.EnsureCapacity(22);
        // Optional children follow the same pattern as SHORT-NAME, with the tag length in place of
        // 11. For example, "<SHORT-NAME-FRAGMENTS" has 21 characters, so 22 are requested and Pos
        // advances by 21. The closing "</SHORT-NAME-FRAGMENTS" has 22 characters, so 23 are
        // requested for it.
        if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.IsTagNameEnd(21))
        {
          s.Pos += 21;
          bool bEndNode;

          obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS.scanNode(s, out bEndNode);

          if (bEndNode)
          {
            s.EnsureCapacity(23);
            if (IsAt(s, "</SHORT-NAME-FRAGMENTS") == false)
            {
              s.ScanError("SHORT-NAME-FRAGMENTS");
            }
            s.Pos += 22;

            if (CharAt(s, 0) == '>')
            {
              s.Pos++;
            }
            else
            {
              s.AssertCloseLooseClose();
            }
          }
        }
        s.ScanSp--;

        // Because each child is tried only once, a child that appears out of this order is not
        // read by this block or any later one.
        s.SkipWhite();
        s.ScanSp++;
        s.ScanStack[s.ScanSp] = "LONG-NAME";
        s.EnsureCapacity(11);
        if (IsAt(s, "<LONG-NAME") && s.IsTagNameEnd(10))
        {
          s.Pos += 10;
          bool bEndNode;

          obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.scanNode(s, out bEndNode);

          if (bEndNode)
          {
            s.EnsureCapacity(12);
            if (IsAt(s, "</LONG-NAME") == false)
            {
              s.ScanError("LONG-NAME");
            }
            s.Pos += 11;

            if (CharAt(s, 0) == '>')
            {
              s.Pos++;
            }
            else
            {
              s.AssertCloseLooseClose();
            }
          }
        }
        s.ScanSp--;

        s.SkipWhite();
        s.ScanSp++;
        s.ScanStack[s.ScanSp] = "DESC";
        s.EnsureCapacity(6);
        if (IsAt(s, "<DESC") && s.IsTagNameEnd(5))
        {
          s.Pos += 5;
          bool bEndNode;

          obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.scanNode(s, out bEndNode);

          if (bEndNode)
          {
            s.EnsureCapacity(7);
            if (IsAt(s, "</DESC") == false)
            {
              s.ScanError("DESC");
            }
            s.Pos += 6;

            if (CharAt(s, 0) == '>')
            {
              s.Pos++;
            }
            else
            {
              s.AssertCloseLooseClose();
            }
          }
        }
        s.ScanSp--;

        s.SkipWhite();
        s.ScanSp++;
        s.ScanStack[s.ScanSp] = "CATEGORY";
        s.EnsureCapacity(10);
        if (IsAt(s, "<CATEGORY") && s.IsTagNameEnd(9))
        {
          s.Pos += 9;
          bool bEndNode;

          obj.m_CATEGORY = CATEGORY_STRING.scanNode(s, out bEndNode);

          if (bEndNode)
          {
            s.EnsureCapacity(11);
            if (IsAt(s, "</CATEGORY") == false)
            {
              s.ScanError("CATEGORY");
            }
            s.Pos += 10;

            if (CharAt(s, 0) == '>')
            {
              s.Pos++;
            }
            else
            {
              s.AssertCloseLooseClose();
            }
          }
        }
        s.ScanSp--;

        s.SkipWhite();
        s.ScanSp++;
        s.ScanStack[s.ScanSp] = "ADMIN-DATA";
        s.EnsureCapacity(12);
        if (IsAt(s, "<ADMIN-DATA") && s.IsTagNameEnd(11))
        {
          s.Pos += 11;
          bool bEndNode;

          obj.m_ADMIN_DATA = ADMIN_DATA.scanNode(s, out bEndNode);

          if (bEndNode)
          {
            s.EnsureCapacity(13);
            if (IsAt(s, "</ADMIN-DATA") == false)
            {
              s.ScanError("ADMIN-DATA");
            }
            s.Pos += 12;

            if (CharAt(s, 0) == '>')
            {
              s.Pos++;
            }
            else
            {
              s.AssertCloseLooseClose();
            }
          }
        }
        s.ScanSp--;

        s.SkipWhite();
        s.ScanSp++;
        s.ScanStack[s.ScanSp] = "INTRODUCTION";
        s.EnsureCapacity(14);
        if (IsAt(s, "<INTRODUCTION") && s.IsTagNameEnd(13))
        {
          s.Pos += 13;
          bool bEndNode;

          obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.scanNode(s, out bEndNode);

          if (bEndNode)
          {
            s.EnsureCapacity(15);
            if (IsAt(s, "</INTRODUCTION") == false)
            {
              s.ScanError("INTRODUCTION");
            }
            s.Pos += 14;

            if (CharAt(s, 0) == '>')
            {
              s.Pos++;
            }
            else
            {
              s.AssertCloseLooseClose();
            }
          }
        }
        s.ScanSp--;

        s.SkipWhite();
        s.ScanSp++;
        s.ScanStack[s.ScanSp] = "ANNOTATIONS";
        s.EnsureCapacity(13);
        if (IsAt(s, "<ANNOTATIONS") && s.IsTagNameEnd(12))
        {
          s.Pos += 12;
          bool bEndNode;

          obj.m_ANNOTATIONS = ANNOTATIONS.scanNode(s, out bEndNode);

          if (bEndNode)
          {
            s.EnsureCapacity(14);
            if (IsAt(s, "</ANNOTATIONS") == false)
            {
              s.ScanError("ANNOTATIONS");
            }
            s.Pos += 13;

            if (CharAt(s, 0) == '>')
            {
              s.Pos++;
            }
            else
            {
              s.AssertCloseLooseClose();
            }
          }
        }
        s.ScanSp--;

        s.SkipWhite();
        s.ScanSp++;
        s.ScanStack[s.ScanSp] = "VARIATION-POINT";
        s.EnsureCapacity(17);
        if (IsAt(s, "<VARIATION-POINT") && s.IsTagNameEnd(16))
        {
          s.Pos += 16;
          bool bEndNode;

          obj.m_VARIATION_POINT = VARIATION_POINT.scanNode(s, out bEndNode);

          if (bEndNode)
          {
            s.EnsureCapacity(18);
            if (IsAt(s, "</VARIATION-POINT") == false)
            {
              s.ScanError("VARIATION-POINT");
            }
            s.Pos += 17;

            if (CharAt(s, 0) == '>')
            {
              s.Pos++;
            }
            else
            {
              s.AssertCloseLooseClose();
            }
          }
        }
        s.ScanSp--;

        s.SkipWhite();
        s.ScanSp++;
        s.ScanStack[s.ScanSp] = "ACCESS-PERMISSION-REF";
        s.EnsureCapacity(23);
        if (IsAt(s, "<ACCESS-PERMISSION-REF") && s.IsTagNameEnd(22))
        {
          s.Pos += 22;
          bool bEndNode;

          obj.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF.scanNode(s, out bEndNode);

          if (bEndNode)
          {
            s.EnsureCapacity(24);
            if (IsAt(s, "</ACCESS-PERMISSION-REF") == false)
            {
              s.ScanError("ACCESS-PERMISSION-REF");
            }
            s.Pos += 23;

            if (CharAt(s, 0) == '>')
            {
              s.Pos++;
            }
            else
            {
              s.AssertCloseLooseClose();
            }
          }
        }
        s.ScanSp--;

        s.SkipWhite();
        s.ScanSp++;
        s.ScanStack[s.ScanSp] = "PID-REF";
        s.EnsureCapacity(9);
        if (IsAt(s, "<PID-REF") && s.IsTagNameEnd(8))
        {
          s.Pos += 8;
          bool bEndNode;

          obj.m_PID_REF = DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAPID_REF.scanNode(s, out bEndNode);

          if (bEndNode)
          {
            s.EnsureCapacity(10);
            if (IsAt(s, "</PID-REF") == false)
            {
              s.ScanError("PID-REF");
            }
            s.Pos += 9;

            if (CharAt(s, 0) == '>')
            {
              s.Pos++;
            }
            else
            {
              s.AssertCloseLooseClose();
            }
          }
        }
        s.ScanSp--;

        s.SkipWhite();
        s.ScanSp++;
        s.ScanStack[s.ScanSp] = "REQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS-REF";
        s.EnsureCapacity(54);
        // This is the longest tag in the element. Its 53 characters give a capacity of 54 for the
        // opening tag, and the 54-character closing tag gives a capacity of 55.
        if (IsAt(s, "<REQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS-REF") && s.IsTagNameEnd(53))
        {
          s.Pos += 53;
          bool bEndNode;

          obj.m_REQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF = DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAREQUEST_CURRENT_POWERTRAIN_DIAGNOSTIC_DATA_CLASS_REF.scanNode(s, out bEndNode);

          if (bEndNode)
          {
            s.EnsureCapacity(55);
            if (IsAt(s, "</REQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS-REF") == false)
            {
              s.ScanError("REQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS-REF");
            }
            s.Pos += 54;

            if (CharAt(s, 0) == '>')
            {
              s.Pos++;
            }
            else
            {
              s.AssertCloseLooseClose();
            }
          }
        }
        s.ScanSp--;

        // The element's own closing tag is not consumed here. As the child blocks above show, it
        // is checked by whichever caller received true through the out flag.
        s.SkipWhite();
      }
      else
      {
        s.SkipWhite();
      }

      // The returned object has only the fields whose attributes or children were found. All
      // others stay null.
      return obj;
    }
  }
}
