/*
 * Converts a diagnostic request file transfer class element between XML text and an object. ToXml
 * writes the start tag with the S, T and UUID attributes, then the child elements in a fixed
 * order, and then a CRLF. FromXml wraps the string in a scanner and hands it to
 * ImplicitDataType_Inner. That method reads the attributes in any order, then the child elements
 * in the same order the writer uses. Both parsing methods share the scanner's cursor s.t and its
 * tag stack (m_nTag, m_sBuf); every step must advance the cursor exactly past what it matched and
 * pop every tag it pushed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  #region DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS
  /// <summary>
  /// Adds four fields to ARIdentifiable. The members it does not declare, such as m_S, m_T, m_UUID,
  /// m_SHORT_NAME and m_DESC, are also written and filled here, and they are emitted before this
  /// class's own fields.
  /// </summary>
  public class DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS : ARIdentifiable
  {
    #region Member variables
    //
    // Elements
    //
    protected DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Null means the VARIATION-POINT element is left out when writing; the parser sets it only
    /// when that element is present.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>
    /// Written and parsed under the tag ACCESS-PERMISSION-REF; null when the element is absent.
    /// </summary>
    protected DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
    /// <summary>
    /// Checked against null before writing, so an unset value produces no
    /// ACCESS-PERMISSION-VALIDITY element.
    /// </summary>
    protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;


    #endregion

    #region Properties
    public DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    { 
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    { 
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    public DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
    { 
      get { return m_ACCESS_PERMISSION_REF; }
      set { m_ACCESS_PERMISSION_REF = value; }
    }

    public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
    { 
      get { return m_ACCESS_PERMISSION_VALIDITY; }
      set { m_ACCESS_PERMISSION_VALIDITY = value; }
    }

    #endregion

    /// <summary>
    /// Adds a CRLF after the closing tag, so a following sibling starts on its own line;
    /// ToXml_Inner itself ends right after the closing tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      this.ToXml_Inner(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    internal void ToXml_Inner(XmlStreamWriter sbXml, string sTag, string sType)
    {
      int iSize;
      // Size estimate for the start tag, passed to sbXml.ASSERT before anything is written.
      // Attribute lengths are multiplied by 8 to allow for growth from escaping. Example: sTag "X"
      // with S "ab" and no T or UUID gives 5+1+5+16+5+0+8+0+38 = 78, plus 12 for the tail = 90.
      iSize = 5 + sTag.Length + 5 + 
              (m_S != null ? m_S.Length*8 : 0) + 5 +
              (m_T != null ? m_T.Length*8 : 0) + 8 +
              (m_UUID != null ? m_UUID.Length*8 : 0) +
              38;// S, T, UUID
      iSize += 12;// Tail.
      sbXml.ASSERT((uint)iSize);

      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is written only when the caller expected a different type name.
      // This lets a slot declared with another type record that the object is this concrete class.
      if (sType != "DIAGNOSTIC-REQUEST-FILE-TRANSFER-CLASS")
        sbXml.Write(" xsi:type=\"DIAGNOSTIC-REQUEST-FILE-TRANSFER-CLASS\"");
      //
      // Let's generate the attributes strings.
      //
      // S
      if (m_S != null)
      {
        // Each attribute is skipped when null; an empty string still produces an empty attribute.
        // Values go through XML escaping so that quotes and markup characters cannot break the
        // attribute.
        sbXml.Write(" S=\"");
        sbXml.WriteStringXmlEscape(m_S);
        sbXml.Write('"');
      }
      // T
      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteStringXmlEscape(m_T);
        sbXml.Write('"');
      }
      // UUID
      if (m_UUID != null)
      {
        sbXml.Write(" UUID=\"");
        sbXml.WriteStringXmlEscape(m_UUID);
        sbXml.Write('"');
      }

      // The start tag is closed with '>' even when no children follow, so the output never
      // contains a self-closing tag.
      sbXml.Write('>', '\r', '\n');

      //
      // Base class(es): M02.ARIdentifiable
      //
      if (m_SHORT_NAME != null)
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      // The order of these calls must match the order of the element blocks in
      // ImplicitDataType_Inner, which looks for each child only once, at its fixed position.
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
      if (m_VARIATION_POINT != null)
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

      // This class's own elements come after all of the base-class elements.
      if (m_ACCESS_PERMISSION_REF != null)
        m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-FILE-TRANSFER-CLASSACCESS-PERMISSION-REF");
      if (m_ACCESS_PERMISSION_VALIDITY != null)
        m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
      // The closing tag uses the same sTag as the start tag, so the caller's element name, not the
      // type name, frames the content.
      sbXml.WriteClosingTag(sTag);
    } // DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS::ToXml_Inner

    /// <summary>
    /// The third constructor argument is false; the out flag from parsing is discarded. The using
    /// block disposes the scanner even when parsing throws.
    /// </summary>
    public static DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS FromXml(string sXml)
    {
      using (XmlScanner sc = new XmlScanner(sXml, "DIAGNOSTIC-REQUEST-FILE-TRANSFER-CLASS", false))
      {
        bool bBrother = false;
        return ImplicitDataType_Inner(sc, out bBrother);
      }
    } // DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS::FromXml

    /// <summary>
    /// Expects the cursor just past "&lt;TAG". It reads the attributes and any children, but never
    /// its own closing tag. bScanEndTag is true when the element had a body, which tells the caller
    /// to consume the matching closing tag, as the child blocks below do with bBrother.
    /// </summary>
    internal static DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS ImplicitDataType_Inner(XmlScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS InstanceObject = new DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS();
      //
      // Variables for each attribute to determine whether it has been read from the XML.
      //
      bool bHasS = false;
      // One flag per attribute, so a second occurrence of the same attribute raises AATR instead
      // of silently overwriting the first.
      bool bHasT = false;
      bool bHasUUID = false;

      //-------------------------------FIRST STEP: ATTRIBUTES-------------------------------

      // This is an endless loop with embedded breaks. After parsing each attribute, the parser loops in this loop to
      // process the remaining attributes, if any, until it finds the closing tag (thus the attribute list) is over.

      while (true)
      {
        // ASSERT(5) matches the length of "UUID=", the longest token tested in this loop.
        s.SkipWS();
        s.ASSERT(5);

        //--------------- Start of the attribute (Attribute (member) definition): "S" ---------------
        s.m_sElementName = "S";

        // IwStr only tests the text at the cursor. On a match the cursor is advanced by hand, here
        // by 2 for "S=", before REF_STRING reads the quoted value.
        if (s.IwStr("S="))
        {
          s.t += 2;
          if (bHasS)
            throw new XmlScanException(Error.AATR, "S", s.info);

          InstanceObject.m_S = s.REF_STRING();

          bHasS = true;
        }
        else
        {
          // m_sElementName is updated before each test, so an error raised by the scanner names
          // the attribute being tried.
          s.m_sElementName = "T";
          if (s.IwStr("T="))
          {
            s.t += 2;
            if (bHasT)
              throw new XmlScanException(Error.AATR, "T", s.info);

            InstanceObject.m_T = s.REF_STRING();

            bHasT = true;
          }
          else
          {
            s.m_sElementName = "UUID";
            if (s.IwStr("UUID="))
            {
              // 5 is the length of "UUID=".
              s.t += 5;
              if (bHasUUID)
                throw new XmlScanException(Error.AATR, "UUID", s.info);

              InstanceObject.m_UUID = s.REF_STRING();

              bHasUUID = true;
            }
            else if (s.IwStr(">") || s.IwStr("/>"))
            {
              // The cursor is not advanced here; it is left on '>' or "/>" for the element step
              // below.
              break; // Attriubutes are over.
            }
            else
            {
              // Any other text at the cursor, such as an unknown attribute, goes to
              // ScanUnwantedAttr, and the loop then tries again.
              s.ScanUnwantedAttr();
            }
          }
        }
      } // attribute loop


      //------------------------------END OF FIRST STEP: ATTRIBUTES-------------------------

      s.m_sElementName = null;

      //--------------------------------SECOND STEP: ELEMENTS-------------------------------

      bScanEndTag = true;
      // A plain '>' means a body follows. Otherwise ScanElementEnd handles the end of the tag, and
      // its result decides whether children are read.
      if (s.IwStr(">"))
        s.t++;
      else
        bScanEndTag = s.ScanElementEnd();


      if (bScanEndTag)
      {
        s.SkipWS();
        //--------------- Start of the element: "SHORT-NAME" ---------------
        s.m_nTag++;
        // Pushes the child name onto the scanner's tag stack; every block pops it again with
        // --s.m_nTag, so the depth is unchanged when the block ends.
        s.m_sBuf[s.m_nTag] = "SHORT-NAME";
        s.ASSERT(12);
        // Both tests must succeed. The cursor then moves by 11, the length of "<SHORT-NAME",
        // leaving '>' for the child parser's attribute loop to find.
        if (s.IwStr("<SHORT-NAME") && s.IwStr("<SHORT-NAME>", 11))
        {
          s.t += 11;

          bool bBrother = false;
          // When the child reports a body (bBrother), this block consumes the closing tag. If
          // "</SHORT-NAME" is not at the cursor, ScanUnwantedElement is called first; the cursor
          // then skips those 12 characters and the '>'.
          InstanceObject.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.ImplicitDataType_Inner(s, out bBrother);
          if (bBrother)
          {
            s.ASSERT(13);
            if (!s.IwStr("</SHORT-NAME"))
              s.ScanUnwantedElement("SHORT-NAME");
            s.t += 12;
            if (s.IwStr(">"))
              s.t++;
            else
              s.SkipElementEnd();
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws ETAG; all later children are
          // optional and stay null when missing.
          throw new XmlScanException(Error.ETAG, "SHORT-NAME", s.info);
        }
        --s.m_nTag;
        s.SkipWS();

        //--------------- Start of the element: "SHORT-NAME-FRAGMENTS" ---------------
        s.m_nTag++;
        s.m_sBuf[s.m_nTag] = "SHORT-NAME-FRAGMENTS";
        s.ASSERT(22);
        // Same pattern as SHORT-NAME, with 21 being the length of "<SHORT-NAME-FRAGMENTS", but no
        // error is raised when the element is absent.
        if (s.IwStr("<SHORT-NAME-FRAGMENTS") && s.IwStr("<SHORT-NAME-FRAGMENTS>", 21))
        {
          s.t += 21;

          bool bBrother = false;
          InstanceObject.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS.ImplicitDataType_Inner(s, out bBrother);
          if (bBrother)
          {
            s.ASSERT(23);
            if (!s.IwStr("</SHORT-NAME-FRAGMENTS"))
              s.ScanUnwantedElement("SHORT-NAME-FRAGMENTS");
            s.t += 22;
            if (s.IwStr(">"))
              s.t++;
            else
              s.SkipElementEnd();
          }
        }
        --s.m_nTag;
        s.SkipWS();

        //--------------- Start of the element: "LONG-NAME" ---------------
        s.m_nTag++;
        s.m_sBuf[s.m_nTag] = "LONG-NAME";
        s.ASSERT(11);
        // Optional; 10 is the length of "<LONG-NAME".
        if (s.IwStr("<LONG-NAME") && s.IwStr("<LONG-NAME>", 10))
        {
          s.t += 10;

          bool bBrother = false;
          InstanceObject.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.ImplicitDataType_Inner(s, out bBrother);
          if (bBrother)
          {
            s.ASSERT(12);
            if (!s.IwStr("</LONG-NAME"))
              s.ScanUnwantedElement("LONG-NAME");
            s.t += 11;
            if (s.IwStr(">"))
              s.t++;
            else
              s.SkipElementEnd();
          }
        }
        --s.m_nTag;
        s.SkipWS();

        //--------------- Start of the element: "DESC" ---------------
        s.m_nTag++;
        s.m_sBuf[s.m_nTag] = "DESC";
        s.ASSERT(6);
        // Optional; 5 is the length of "<DESC".
        if (s.IwStr("<DESC") && s.IwStr("<DESC>", 5))
        {
          s.t += 5;

          bool bBrother = false;
          InstanceObject.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ImplicitDataType_Inner(s, out bBrother);
          if (bBrother)
          {
            s.ASSERT(7);
            if (!s.IwStr("</DESC"))
              s.ScanUnwantedElement("DESC");
            s.t += 6;
            if (s.IwStr(">"))
              s.t++;
            else
              s.SkipElementEnd();
          }
        }
        --s.m_nTag;
        s.SkipWS();

        //--------------- Start of the element: "CATEGORY" ---------------
        s.m_nTag++;
        s.m_sBuf[s.m_nTag] = "CATEGORY";
        s.ASSERT(10);
        // Optional; 9 is the length of "<CATEGORY".
        if (s.IwStr("<CATEGORY") && s.IwStr("<CATEGORY>", 9))
        {
          s.t += 9;

          bool bBrother = false;
          InstanceObject.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.ImplicitDataType_Inner(s, out bBrother);
          if (bBrother)
          {
            s.ASSERT(11);
            if (!s.IwStr("</CATEGORY"))
              s.ScanUnwantedElement("CATEGORY");
            s.t += 10;
            if (s.IwStr(">"))
              s.t++;
            else
              s.SkipElementEnd();
          }
        }
        --s.m_nTag;
        s.SkipWS();

        //--------------- Start of the element: "ADMIN-DATA" ---------------
        s.m_nTag++;
        s.m_sBuf[s.m_nTag] = "ADMIN-DATA";
        s.ASSERT(12);
        // Optional; 11 is the length of "<ADMIN-DATA".
        if (s.IwStr("<ADMIN-DATA") && s.IwStr("<ADMIN-DATA>", 11))
        {
          s.t += 11;

          bool bBrother = false;
          InstanceObject.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ImplicitDataType_Inner(s, out bBrother);
          if (bBrother)
          {
            s.ASSERT(13);
            if (!s.IwStr("</ADMIN-DATA"))
              s.ScanUnwantedElement("ADMIN-DATA");
            s.t += 12;
            if (s.IwStr(">"))
              s.t++;
            else
              s.SkipElementEnd();
          }
        }
        --s.m_nTag;
        s.SkipWS();

        //--------------- Start of the element: "INTRODUCTION" ---------------
        s.m_nTag++;
        s.m_sBuf[s.m_nTag] = "INTRODUCTION";
        s.ASSERT(14);
        // Optional; 13 is the length of "<INTRODUCTION".
        if (s.IwStr("<INTRODUCTION") && s.IwStr("<INTRODUCTION>", 13))
        {
          s.t += 13;

          bool bBrother = false;
          InstanceObject.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.ImplicitDataType_Inner(s, out bBrother);
          if (bBrother)
          {
            s.ASSERT(15);
            if (!s.IwStr("</INTRODUCTION"))
              s.ScanUnwantedElement("INTRODUCTION");
            s.t += 14;
            if (s.IwStr(">"))
              s.t++;
            else
              s.SkipElementEnd();
          }
        }
        --s.m_nTag;
        s.SkipWS();

        //--------------- Start of the element: "ANNOTATIONS" ---------------
        s.m_nTag++;
        s.m_sBuf[s.m_nTag] = "ANNOTATIONS";
        s.ASSERT(13);
        // Optional; 12 is the length of "<ANNOTATIONS".
        if (s.IwStr("<ANNOTATIONS") && s.IwStr("<ANNOTATIONS>", 12))
        {
          s.t += 12;

          bool bBrother = false;
          InstanceObject.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ImplicitDataType_Inner(s, out bBrother);
          if (bBrother)
          {
            s.ASSERT(14);
            if (!s.IwStr("</ANNOTATIONS"))
              s.ScanUnwantedElement("ANNOTATIONS");
            s.t += 13;
            if (s.IwStr(">"))
              s.t++;
            else
              s.SkipElementEnd();
          }
        }
        --s.m_nTag;
        s.SkipWS();

        //--------------- Start of the element: "VARIATION-POINT" ---------------
        s.m_nTag++;
        s.m_sBuf[s.m_nTag] = "VARIATION-POINT";
        s.ASSERT(17);
        // Optional; 16 is the length of "<VARIATION-POINT".
        if (s.IwStr("<VARIATION-POINT") && s.IwStr("<VARIATION-POINT>", 16))
        {
          s.t += 16;

          bool bBrother = false;
          InstanceObject.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ImplicitDataType_Inner(s, out bBrother);
          if (bBrother)
          {
            s.ASSERT(18);
            if (!s.IwStr("</VARIATION-POINT"))
              s.ScanUnwantedElement("VARIATION-POINT");
            s.t += 17;
            if (s.IwStr(">"))
              s.t++;
            else
              s.SkipElementEnd();
          }
        }
        --s.m_nTag;
        s.SkipWS();

        //--------------- Start of the element: "ACCESS-PERMISSION-REF" ---------------
        s.m_nTag++;
        s.m_sBuf[s.m_nTag] = "ACCESS-PERMISSION-REF";
        s.ASSERT(23);
        // This class's own reference child; 22 is the length of "<ACCESS-PERMISSION-REF".
        if (s.IwStr("<ACCESS-PERMISSION-REF") && s.IwStr("<ACCESS-PERMISSION-REF>", 22))
        {
          s.t += 22;

          bool bBrother = false;
          InstanceObject.m_ACCESS_PERMISSION_REF = ValreRex.ASLL.DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF.ImplicitDataType_Inner(s, out bBrother);
          if (bBrother)
          {
            s.ASSERT(24);
            if (!s.IwStr("</ACCESS-PERMISSION-REF"))
              s.ScanUnwantedElement("ACCESS-PERMISSION-REF");
            s.t += 23;
            if (s.IwStr(">"))
              s.t++;
            else
              s.SkipElementEnd();
          }
        }
        --s.m_nTag;
        s.SkipWS();

        //--------------- Start of the element: "ACCESS-PERMISSION-VALIDITY" ---------------
        s.m_nTag++;
        s.m_sBuf[s.m_nTag] = "ACCESS-PERMISSION-VALIDITY";
        s.ASSERT(28);
        // This is the last child looked for; 27 is the length of "<ACCESS-PERMISSION-VALIDITY".
        // After this block the method returns without reading anything further.
        if (s.IwStr("<ACCESS-PERMISSION-VALIDITY") && s.IwStr("<ACCESS-PERMISSION-VALIDITY>", 27))
        {
          s.t += 27;

          bool bBrother = false;
          InstanceObject.m_ACCESS_PERMISSION_VALIDITY = ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.ImplicitDataType_Inner(s, out bBrother);
          if (bBrother)
          {
            s.ASSERT(29);
            if (!s.IwStr("</ACCESS-PERMISSION-VALIDITY"))
              s.ScanUnwantedElement("ACCESS-PERMISSION-VALIDITY");
            s.t += 28;
            if (s.IwStr(">"))
              s.t++;
            else
              s.SkipElementEnd();
          }
        }
        --s.m_nTag;
        s.SkipWS();

      } // ScanEndTag
      else
      {
        // For an element without a body, no children are read, so even SHORT-NAME is not required
        // and every child member stays null.
        s.SkipWS();
      }

      //----------------------------END OF SECOND STEP: ELEMENTS----------------------------

      return InstanceObject;
    } // DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS::ImplicitDataType_Inner
  } // class DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASS
  #endregion
}
