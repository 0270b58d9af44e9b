/*
 * Reads and writes two XML element kinds as object trees by scanning and appending raw UTF-16
 * text: a wrapper that holds a list of child fragment elements, and a reference element with a
 * required DEST enum attribute, optional string attributes and text content. ToXml calls RenderXml
 * and then appends a line break. FromXml opens a scanner on the root tag and calls ParseXml. Each
 * ParseXml assumes the scanner sits just past the start-tag name. It reports in bScanEndTag
 * whether the caller must still consume a closing tag, which the wrapper's parser does for each
 * child it reads.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null until the first child is parsed, so an element with no children gives a null list
    /// rather than an empty one.
    /// </summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return this.m_SHORT_NAME_FRAGMENT; } set { this.m_SHORT_NAME_FRAGMENT = value; } }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      LibraryGuard.Check();
      RenderXml(sbXml, sTag);

      sbXml.Append('\r', '\n');
    }

    internal void RenderXml(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for the fixed markup before appending. For example, a tag "X" reserves 5 + 1
      // = 6 characters.
      int nLength = 5 + sTag.Length;
      sbXml.Reserve((uint)nLength);

      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');

      // Null entries are skipped, so the output holds one child element per non-null item, in list
      // order.
      if (m_SHORT_NAME_FRAGMENT != null)
        foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
          if (item != null)
            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

      // No line break follows the end tag here; ToXml adds one only at the top level.
      sbXml.AppendEndTag(sTag);
    }

    public static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      LibraryGuard.Check();
      using (var scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        return ParseXml(scanner, out bool b);
    }

    internal unsafe static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      var obj = new DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // A '>' right after the name means the start tag is complete. Otherwise ScanStartTagEnd
      // consumes the rest and decides whether content and an end tag follow.
      if (*((ushort*)s.Buffer + s.Pos) == '>')
        s.Pos++;
      else
        bScanEndTag = s.ScanStartTagEnd();

      if (bScanEndTag)
      {
        // Pushes the child tag name while children are being read; the Depth-- after the loop pops
        // it.
        s.TagStack[++s.Depth] = "SHORT-NAME-FRAGMENT";
        for (; ; )
        {
          s.SkipWhitespace();
          // The match below reads 20 characters and IsTagEnd then checks the one after them, so 21
          // must be buffered.
          s.Reserve(21);
          // Each chunk of the buffer is subtracted from a constant and the differences are ORed,
          // giving zero only when every chunk matches. The single-character test in front rejects
          // most mismatches cheaply. Any other content ends the loop, leaving the parent's closing
          // tag for the caller.
          if (*((ushort*)s.Buffer + s.Pos) == '<' && *((ushort*)s.Buffer + s.Pos + 1) == 'S' && ((*(long*)((ushort*)s.Buffer + s.Pos + 1) - 0x0052004F00480053L) | (*(long*)((ushort*)s.Buffer + s.Pos + 5) - 0x0041004E002D0054L) | (*(long*)((ushort*)s.Buffer + s.Pos + 9) - 0x0046002D0045004DL) | (*(long*)((ushort*)s.Buffer + s.Pos + 13) - 0x004D004700410052L) | (*(uint*)((ushort*)s.Buffer + s.Pos + 17) - 0x004E0045u) | (*((ushort*)s.Buffer + s.Pos + 19) - 'T')) == 0L && s.IsTagEnd(20))
          {
            s.Pos += 20;
            if (obj.m_SHORT_NAME_FRAGMENT == null)
              obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

            // The child parser leaves the position after its content. When b is true the child's
            // closing tag must come next, and it is checked and consumed below.
            obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml(s, out bool b));
            if (b)
            {
              // The closing-tag compare covers 21 characters, and the next one is tested for '>'
              // afterwards, hence 22.
              s.Reserve(22);
              if (((*(uint*)((ushort*)s.Buffer + s.Pos) - 0x002F003Cu) | (*(long*)((ushort*)s.Buffer + s.Pos + 2) - 0x0052004F00480053L) | (*(long*)((ushort*)s.Buffer + s.Pos + 6) - 0x0041004E002D0054L) | (*(long*)((ushort*)s.Buffer + s.Pos + 10) - 0x0046002D0045004DL) | (*(long*)((ushort*)s.Buffer + s.Pos + 14) - 0x004D004700410052L) | (*(uint*)((ushort*)s.Buffer + s.Pos + 18) - 0x004E0045u) | (*((ushort*)s.Buffer + s.Pos + 20) - 'T')) != 0L)
                s.ThrowExpectedEndTag("SHORT-NAME-FRAGMENT");

              s.Pos += 21;
              // Anything between the closing name and '>' is passed over by SkipToTagClose.
              if (*((ushort*)s.Buffer + s.Pos) == '>')
                s.Pos++;
              else
                s.SkipToTagClose();
            }
          }
          else
            break;
        }

        // Shrinks the list's capacity to its count once parsing is done.
        if (obj.m_SHORT_NAME_FRAGMENT != null)
          obj.m_SHORT_NAME_FRAGMENT.TrimExcess();

        s.Depth--;
        s.SkipWhitespace();
      }
      else
        s.SkipWhitespace();

      return obj;
    }
  }


  /// <summary>
  /// This class realizes the DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING/DIAGNOSTIC-STORAGE-CONDITION-REF aggregation.
  /// </summary>
  public partial class DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGDIAGNOSTIC_STORAGE_CONDITION_REF : ARRefBase
  {
    
    protected DIAGNOSTIC_STORAGE_CONDITION__SUBTYPES_ENUM m_DEST;
    
    protected string m_Value;

    public DIAGNOSTIC_STORAGE_CONDITION__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }

    public string Value { get { return this.m_Value; } set { this.m_Value = value; } }

    /// <summary>
    /// This method renders an instance of the DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING/DIAGNOSTIC-STORAGE-CONDITION-REF aggregation as xml.
    /// </summary>
    /// <param name="sbXml">Target XmlStreamWriter object.</param>
    /// <param name="sTag">Tag that should inclose the rendered object.</param>
    /// <param name="sType">Xml type that should be used to render the object.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      LibraryGuard.Check();
      RenderXml(sbXml, sTag, sType);

      sbXml.Append('\r', '\n');
    }

    internal void RenderXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Sums the fixed attribute markup (172 characters plus the tag) and 8 characters per
      // character of each present string attribute. For example, tag "REF" with S = "ab" and no
      // other attributes reserves 172 + 3 + 16 = 191.
      int nLength = 5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 73 + 12;
      sbXml.Reserve((uint)nLength);

      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller asks for a type name other than
      // this class's own. This keeps polymorphic references readable when rendered under a base
      // type.
      if (sType != "DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPINGDIAGNOSTIC-STORAGE-CONDITION-REF")
        sbXml.Append(" xsi:type=\"DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPINGDIAGNOSTIC-STORAGE-CONDITION-REF\"");

      sbXml.Append(" DEST=\"");
      // The enum table is indexed only for values below 1; for any other value the DEST attribute
      // is written with empty quotes.
      if ((int)m_DEST < 1)
        sbXml.AppendLiteral(EnumTables.DiagnosticStorageConditionSubtypes[(int)m_DEST]);

      sbXml.Append('"');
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

      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }

      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }

      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }

      sbXml.Append('>');
      // A null Value gives an element with no text between the tags.
      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);

      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// This method converts an xml string into an instance of the DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPING/DIAGNOSTIC-STORAGE-CONDITION-REF aggregation.
    /// </summary>
    /// <param name="sXml">Input xml string.</param>
    public static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGDIAGNOSTIC_STORAGE_CONDITION_REF FromXml(string sXml)
    {
      LibraryGuard.Check();
      using (var scanner = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-STORAGE-CONDITION-REF", false))
        return ParseXml(scanner, out bool b);
    }

    internal unsafe static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGDIAGNOSTIC_STORAGE_CONDITION_REF ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      var obj = new DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGDIAGNOSTIC_STORAGE_CONDITION_REF();
      // Each flag is set once its attribute has been read. A second occurrence of the same
      // attribute throws DuplicateAttribute, and the DEST flag is also checked after the loop.
      bool m_DEST_omitted = false;
      bool m_S_omitted = false;
      bool m_T_omitted = false;
      bool m_BASE_omitted = false;
      bool m_BLUEPRINT_VALUE_omitted = false;
      bool m_INDEX_omitted = false;
      for (; ; )
      {
        s.SkipWhitespace();
        // The longest attribute-name compare below reads 16 characters, so that many must be
        // buffered.
        s.Reserve(16);
        // CurrentAttribute is set before each test, so a failure inside reading the value can
        // report which attribute was involved.
        s.CurrentAttribute = "DEST";
        if (*((ushort*)s.Buffer + s.Pos + 1) == 'E' && ((*(long*)((ushort*)s.Buffer + s.Pos) - 0x0054005300450044L) | (*((ushort*)s.Buffer + s.Pos + 4) - '=')) == 0L)
        {
          s.Pos += 5;
          if (m_DEST_omitted)
            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);

          // ReadEnumAttribute maps the quoted text to an index in the same table that RenderXml
          // uses to write DEST.
          obj.m_DEST = (DIAGNOSTIC_STORAGE_CONDITION__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumTables.DiagnosticStorageConditionSubtypes);
          m_DEST_omitted = true;
        }
        else
        {
          s.CurrentAttribute = "S";
          if (*(uint*)((ushort*)s.Buffer + s.Pos) == 0x003D0053u)
          {
            s.Pos += 2;
            if (m_S_omitted)
              throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);

            obj.m_S = s.ReadAttributeValue();
            m_S_omitted = true;
          }
          else
          {
            s.CurrentAttribute = "T";
            if (*(uint*)((ushort*)s.Buffer + s.Pos) == 0x003D0054u)
            {
              s.Pos += 2;
              if (m_T_omitted)
                throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);

              obj.m_T = s.ReadAttributeValue();
              m_T_omitted = true;
            }
            else
            {
              s.CurrentAttribute = "BASE";
              if (*((ushort*)s.Buffer + s.Pos + 1) == 'A' && ((*(long*)((ushort*)s.Buffer + s.Pos) - 0x0045005300410042L) | (*((ushort*)s.Buffer + s.Pos + 4) - '=')) == 0L)
              {
                s.Pos += 5;
                if (m_BASE_omitted)
                  throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);

                obj.m_BASE = s.ReadAttributeValue();
                m_BASE_omitted = true;
              }
              else
              {
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (*((ushort*)s.Buffer + s.Pos + 1) == 'L' && ((*(long*)((ushort*)s.Buffer + s.Pos) - 0x00450055004C0042L) | (*(long*)((ushort*)s.Buffer + s.Pos + 4) - 0x004E004900520050L) | (*(long*)((ushort*)s.Buffer + s.Pos + 8) - 0x00410056002D0054L) | (*(long*)((ushort*)s.Buffer + s.Pos + 12) - 0x003D00450055004CL)) == 0L)
                {
                  s.Pos += 16;
                  if (m_BLUEPRINT_VALUE_omitted)
                    throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);

                  obj.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                  m_BLUEPRINT_VALUE_omitted = true;
                }
                else
                {
                  s.CurrentAttribute = "INDEX";
                  if (*((ushort*)s.Buffer + s.Pos + 1) == 'N' && ((*(long*)((ushort*)s.Buffer + s.Pos) - 0x00450044004E0049L) | (*(uint*)((ushort*)s.Buffer + s.Pos + 4) - 0x003D0058u)) == 0L)
                  {
                    s.Pos += 6;
                    if (m_INDEX_omitted)
                      throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);

                    obj.m_INDEX = s.ReadAttributeValue();
                    m_INDEX_omitted = true;
                  }
                  else if (*((ushort*)s.Buffer + s.Pos) == '>' || *((ushort*)s.Buffer + s.Pos) == '/' && *((ushort*)s.Buffer + s.Pos + 1) == '>')
                    break;
                  else
                    s.SkipUnknownAttribute();
                }
              }
            }
          }
        }
      }

      s.CurrentAttribute = null;
      // DEST is required; if it is missing, parsing fails with this type's name instead of
      // returning an object with a default DEST.
      if (!m_DEST_omitted)
        throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-STORAGE-CONDITION-PORT-MAPPINGDIAGNOSTIC-STORAGE-CONDITION-REF", s.Location);

      bScanEndTag = true;
      // On '>' the element has content. Otherwise ScanAttributesEnd handles the tag end and
      // returns false when no content or end tag follows.
      if (*((ushort*)s.Buffer + s.Pos) == '>')
        s.Pos++;
      else
        bScanEndTag = s.ScanAttributesEnd();

      if (bScanEndTag)
      {
        string lead = s.ReadLeadingText();
        // The text content is the leading text joined to the rest of the content. Value stays null
        // when the element has no content part.
        obj.m_Value = lead + s.ReadContent();
        s.SkipWhitespace();
      }
      else
        s.SkipWhitespace();

      return obj;
    }
  }
}
