/*
 * Maps one XML element to an object and back. On the writing side, ToXml/WriteXml emit the start
 * tag with the optional xsi:type and the S, T and UUID attributes, followed by the non-null child
 * elements in a fixed order. On the reading side, FromXml wraps a string in a scanner and ReadXml
 * reads the attributes in any order, then tries each child in that same fixed order. SHORT-NAME is
 * the only child it requires. The reading helpers share the scanner's Buffer, Position, Depth and
 * TagStack, and every OpenElement call must be paired with a Depth decrement by its caller.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA;
namespace ValreRex.ASLL
{
    using System;

    /// <summary>
    ///  - ASLL class for: DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA
    /// </summary>
    public class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA : ARIdentifiable
    {
      /// <summary>
      /// A null field means the element is absent. WriteXml skips null fields, and ReadXml leaves a
      /// field null when its element is not found.
      /// </summary>
      protected DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
      protected VARIATION_POINT                                                     m_VARIATION_POINT;
      protected DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
      protected DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAFREEZE_FRAME_REF     m_FREEZE_FRAME_REF;
      protected DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAREQUEST_POWERTRAIN_FREEZE_FRAME_DATA_REF m_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_REF;
      
      /// <summary>
      /// The accessors do no checks, so assigning null removes that child from the next written
      /// output.
      /// </summary>
      public DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
        get
        {
          return this.m_SHORT_NAME_FRAGMENTS;
        }
        set
        {
          this.m_SHORT_NAME_FRAGMENTS = value;
        }
      }
      public VARIATION_POINT VARIATION_POINT
      {
        get
        {
          return this.m_VARIATION_POINT;
        }
        set
        {
          this.m_VARIATION_POINT = value;
        }
      }
      public DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
      {
        get
        {
          return this.m_ACCESS_PERMISSION_REF;
        }
        set
        {
          this.m_ACCESS_PERMISSION_REF = value;
        }
      }
      public DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAFREEZE_FRAME_REF FREEZE_FRAME_REF
      {
        get
        {
          return this.m_FREEZE_FRAME_REF;
        }
        set
        {
          this.m_FREEZE_FRAME_REF = value;
        }
      }
      public DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAREQUEST_POWERTRAIN_FREEZE_FRAME_DATA_REF REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_REF
      {
        get
        {
          return this.m_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_REF;
        }
        set
        {
          this.m_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_REF = value;
        }
      }
      /// <summary>
      /// Writes the whole element and then a line break after its end tag.
      /// </summary>
      public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
        XmlRuntime.EnsureReady();
        this.WriteXml(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
      }
      internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
        // Reserves room for the start tag only: fixed counts plus eight per character of each
        // non-null attribute. For example, with tag "X", S "ab" and T and UUID null, this is
        // 5+1+5+16+5+0+8+0+47+12 = 99.
        sbXml.EnsureCapacity((uint)(5 + sTag.Length + 5 + (base.m_S != null ? base.m_S.Length * 8 : 0) + 5 + (base.m_T != null ? base.m_T.Length * 8 : 0) + 8 + (base.m_UUID != null ? base.m_UUID.Length * 8 : 0) + 47 + 12));
        sbXml.Append('<');
        sbXml.Append(sTag);
        // The type attribute is added only when the caller's expected type name differs from this
        // element's own name, so the written tag names the actual type.
        if (sType != "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA")
        {
          sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA\"");
        }
        // Each attribute is written only if non-null, and its value passes through AppendEscaped.
        if (base.m_S != null)
        {
          sbXml.Append(" S=\"");
          sbXml.AppendEscaped(base.m_S);
          sbXml.Append('"');
        }
        if (base.m_T != null)
        {
          sbXml.Append(" T=\"");
          sbXml.AppendEscaped(base.m_T);
          sbXml.Append('"');
        }
        if (base.m_UUID != null)
        {
          sbXml.Append(" UUID=\"");
          sbXml.AppendEscaped(base.m_UUID);
          sbXml.Append('"');
        }
        sbXml.Append('>', '\r', '\n');
        // The children are written in a fixed order that ReadXml reads back in the same sequence.
        // Reordering only one side makes optional elements be missed on reading.
        if (base.m_SHORT_NAME != null)
        {
          base.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
        if (this.m_SHORT_NAME_FRAGMENTS != null)
        {
          this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
        }
        if (base.m_LONG_NAME != null)
        {
          base.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
        }
        if (base.m_DESC != null)
        {
          base.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        }
        if (base.m_CATEGORY != null)
        {
          base.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
        }
        if (base.m_ADMIN_DATA != null)
        {
          base.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
        }
        if (base.m_INTRODUCTION != null)
        {
          base.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        }
        if (base.m_ANNOTATIONS != null)
        {
          base.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
        }
        // The fields declared here come after the inherited ones, matching the read order.
        if (this.m_VARIATION_POINT != null)
        {
          this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
        if (this.m_ACCESS_PERMISSION_REF != null)
        {
          this.m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATAACCESS-PERMISSION-REF");
        }
        if (this.m_FREEZE_FRAME_REF != null)
        {
          this.m_FREEZE_FRAME_REF.ToXml(sbXml, "FREEZE-FRAME-REF", "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATAFREEZE-FRAME-REF");
        }
        if (this.m_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_REF != null)
        {
          this.m_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_REF.ToXml(sbXml, "REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-REF", "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATAREQUEST-POWERTRAIN-FREEZE-FRAME-DATA-REF");
        }
        // Closes the element with the same tag name the caller passed in.
        sbXml.WriteEndTag(sTag);
      }
      /// <summary>
      /// The scanner is disposed after reading, and the end-tag flag returned by ReadXml is
      /// discarded.
      /// </summary>
      public static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA FromXml(string sXml)
      {
        XmlRuntime.EnsureReady();
        using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATA", false))
        {
          bool flag1;
          return ReadXml(reader, out flag1);
        }
      }
      /// <summary>
      /// Compares text character by character at Position plus offset, without bounds checks.
      /// Callers first call EnsureCapacity for at least offset plus text length characters.
      /// </summary>
      private static unsafe bool MatchesAt(global::Native.XmlStreamScanner s, uint offset, string text)
      {
        char* p = s.Buffer + s.Position + offset;
        for (int i = 0; i < text.Length; i++)
        {
          if (p[i] != text[i])
          {
            return false;
          }
        }
        return true;
      }
      /// <summary>
      /// Increments Depth and records sTag in TagStack even when the match fails, so every caller
      /// decrements Depth afterwards whatever the result. On a match, Position ends just after the
      /// name, leaving the attributes for the child's reader.
      /// </summary>
      private static unsafe bool OpenElement(global::Native.XmlStreamScanner s, string sTag)
      {
        s.SpaceSkipWhite();
        s.Depth++;
        s.TagStack[s.Depth] = sTag;
        // Two extra characters cover the '<' and the character after the name that IsTagNameEnd
        // inspects.
        s.EnsureCapacity(sTag.Length + 2);
        // The IsTagNameEnd check stops "SHORT-NAME" from matching the start of
        // "<SHORT-NAME-FRAGMENTS".
        if (s.Buffer[s.Position] == '<' && MatchesAt(s, 1, sTag) && s.IsTagNameEnd((uint)sTag.Length + 1))
        {
          s.Position += (uint)sTag.Length + 1;
          return true;
        }
        return false;
      }
      /// <summary>
      /// Expects "&lt;/" plus sTag at the current position and reports a mismatch otherwise. It
      /// then moves past the name and consumes the closing '&gt;' directly, or uses SkipToTagEnd
      /// when something else comes first.
      /// </summary>
      private static unsafe void CloseElement(global::Native.XmlStreamScanner s, string sTag)
      {
        // Three extra characters cover "</" and the character checked after the name.
        s.EnsureCapacity(sTag.Length + 3);
        if (!MatchesAt(s, 0, "</") || !MatchesAt(s, 2, sTag))
        {
          s.ReportEndTagMismatch(sTag);
        }
        s.Position += (uint)sTag.Length + 2;
        if (s.Buffer[s.Position] == '>')
        {
          s.Position++;
        }
        else
        {
          s.SkipToTagEnd();
        }
      }
      /// <summary>
      /// Starts right after this element's tag name. It reads the attributes, then the children,
      /// and sets bScanEndTag to tell the caller whether content and an end tag follow that the
      /// caller must close.
      /// </summary>
      internal static unsafe DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
        DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA data1 = new DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA();
        bool flag1 = false;
        bool flag2 = false;
        bool flag3 = false;
        while (true)
        {
          s.SpaceSkipWhite();
          // Five characters is the length of the longest prefix tested, "UUID=".
          s.EnsureCapacity(5);
          s.CurrentAttribute = "S";
          if (MatchesAt(s, 0, "S="))
          {
            s.Position += 2;
            // A second S attribute throws DuplicateAttribute. T and UUID are guarded the same way
            // by their own flags.
            if (flag1)
            {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
            }
            data1.m_S = s.ReadAttributeValue();
            flag1 = true;
          }
          else
          {
            s.CurrentAttribute = "T";
            if (MatchesAt(s, 0, "T="))
            {
              s.Position += 2;
              if (flag2)
              {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
              }
              data1.m_T = s.ReadAttributeValue();
              flag2 = true;
            }
            else
            {
              s.CurrentAttribute = "UUID";
              if (MatchesAt(s, 0, "UUID="))
              {
                s.Position += 5;
                if (flag3)
                {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.Location);
                }
                data1.m_UUID = s.ReadAttributeValue();
                flag3 = true;
              }
              else
              {
                // The loop ends only at '>' or "/>". Any other attribute name is skipped by
                // SkipAttribute and not stored.
                if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>'))
                {
                  break;
                }
                s.SkipAttribute();
              }
            }
          }
        }
        // CurrentAttribute is set before each attribute test and is cleared once the attribute
        // list is finished.
        s.CurrentAttribute = null;
        bScanEndTag = true;
        // A plain '>' means content follows. In every other case, the result of ScanStartTagClose
        // decides whether children are read.
        if (s.Buffer[s.Position] == '>')
        {
          s.Position++;
        }
        else
        {
          bScanEndTag = s.ScanStartTagClose();
        }
        if (bScanEndTag)
        {
          // SHORT-NAME is required: if it is not the first child, a MissingElement exception is
          // thrown.
          if (OpenElement(s, "SHORT-NAME"))
          {
            bool flag4;
            // The child's reader reports whether it has an end tag, and CloseElement is called
            // only in that case.
            data1.m_SHORT_NAME = IDENTIFIER.ReadXml(s, out flag4);
            if (flag4)
            {
              CloseElement(s, "SHORT-NAME");
            }
          }
          else
          {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, "SHORT-NAME", s.Location);
          }
          // Balances the Depth increment made by OpenElement.
          s.Depth--;
          // An optional child that is absent at this point leaves its field null and scanning
          // moves on. An element that appears out of order is not matched later.
          if (OpenElement(s, "SHORT-NAME-FRAGMENTS"))
          {
            bool flag5;
            data1.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS.ReadXml(s, out flag5);
            if (flag5)
            {
              CloseElement(s, "SHORT-NAME-FRAGMENTS");
            }
          }
          s.Depth--;
          if (OpenElement(s, "LONG-NAME"))
          {
            bool flag6;
            data1.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(s, out flag6);
            if (flag6)
            {
              CloseElement(s, "LONG-NAME");
            }
          }
          s.Depth--;
          if (OpenElement(s, "DESC"))
          {
            bool flag7;
            data1.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(s, out flag7);
            if (flag7)
            {
              CloseElement(s, "DESC");
            }
          }
          s.Depth--;
          if (OpenElement(s, "CATEGORY"))
          {
            bool flag8;
            data1.m_CATEGORY = CATEGORY_STRING.ReadXml(s, out flag8);
            if (flag8)
            {
              CloseElement(s, "CATEGORY");
            }
          }
          s.Depth--;
          if (OpenElement(s, "ADMIN-DATA"))
          {
            bool flag9;
            data1.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(s, out flag9);
            if (flag9)
            {
              CloseElement(s, "ADMIN-DATA");
            }
          }
          s.Depth--;
          if (OpenElement(s, "INTRODUCTION"))
          {
            bool flag10;
            data1.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(s, out flag10);
            if (flag10)
            {
              CloseElement(s, "INTRODUCTION");
            }
          }
          s.Depth--;
          if (OpenElement(s, "ANNOTATIONS"))
          {
            bool flag11;
            data1.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(s, out flag11);
            if (flag11)
            {
              CloseElement(s, "ANNOTATIONS");
            }
          }
          s.Depth--;
          if (OpenElement(s, "VARIATION-POINT"))
          {
            bool flag12;
            data1.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(s, out flag12);
            if (flag12)
            {
              CloseElement(s, "VARIATION-POINT");
            }
          }
          s.Depth--;
          if (OpenElement(s, "ACCESS-PERMISSION-REF"))
          {
            bool flag13;
            data1.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF.ReadXml(s, out flag13);
            if (flag13)
            {
              CloseElement(s, "ACCESS-PERMISSION-REF");
            }
          }
          s.Depth--;
          if (OpenElement(s, "FREEZE-FRAME-REF"))
          {
            bool flag14;
            data1.m_FREEZE_FRAME_REF = DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAFREEZE_FRAME_REF.ReadXml(s, out flag14);
            if (flag14)
            {
              CloseElement(s, "FREEZE-FRAME-REF");
            }
          }
          s.Depth--;
          if (OpenElement(s, "REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-REF"))
          {
            bool flag15;
            data1.m_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_REF = DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAREQUEST_POWERTRAIN_FREEZE_FRAME_DATA_REF.ReadXml(s, out flag15);
            if (flag15)
            {
              CloseElement(s, "REQUEST-POWERTRAIN-FREEZE-FRAME-DATA-REF");
            }
          }
          // After the last child, whitespace is skipped and this element's own end tag is left for
          // the caller to close when bScanEndTag is true.
          s.Depth--;
          s.SpaceSkipWhite();
        }
        else
        {
          // With no content to read, the fields other than the attributes stay null.
          s.SpaceSkipWhite();
        }
        return data1;
      }
    }
}
