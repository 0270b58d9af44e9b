/*
 * Converts one reference element between objects and XML. The element carries a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml
 * writes through SerializeToXml and then adds a line break. FromXml opens a scanner on a string
 * and hands it to DeserializeFromXml. DeserializeFromXml reads the attributes in any order, then
 * reads the element text into Value.
 */
using ValreRex.Xml.Dialects.File_VARIABLE_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOYPE_REF;
using System.Linq;

namespace ValreRex.ASLL
{
  public partial class VARIABLE_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOYPE_REF : ARRefBase
  {
    /// <summary>
    /// Enum ordinal that indexes DATA_PROTOTYPE__SUBTYPES_ENUM_VALUE.s_asXmlval, the table of XML
    /// spellings used both when writing and when parsing DEST.
    /// </summary>
    protected DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST = default;
    /// <summary>
    /// Element text content; it is written escaped and left null when the parsed element has no
    /// body.
    /// </summary>
    protected string m_Value = default;
    public DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
    public string Value { get => m_Value; set => m_Value = value; }
    /// <summary>
    /// Writes the element with SerializeToXml and then a CR LF, so consecutive siblings each start
    /// on a new line.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      SerializeToXml( sbXml, sTag, sType );
      sbXml.Append( '\r', '\n' );
    }

    #region "now auto generated"
    internal void SerializeToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves capacity up front. Each attribute string is counted at 8 per character plus fixed
      // markup sizes. With a 10-character tag and all attributes null this is 5+10+8 plus 160,
      // which gives 183.
      uint iBufferLength = 5 + (uint)sTag.Length + 8;
      iBufferLength += (44 + 5 + (m_S != null ? (uint)m_S.Length * 8 : 0) + 5 + (m_T != null ? (uint)m_T.Length * 8 : 0) + 8 + (m_BASE != null ? (uint)m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (uint)m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? (uint)m_INDEX.Length * 8 : 0) + 58 + 12);
      sbXml.EnsureCapacity( iBufferLength );

      sbXml.Append( '<' ); sbXml.Append( sTag );
      // The xsi:type attribute is added only when the caller's expected type differs from this
      // element's own type name.
      if(sType != "VARIABLE-IN-COMPONENT-INSTANCE-REFTARGET-DATA-PROTOYPE-REF"){ sbXml.Append( " xsi:type=\"VARIABLE-IN-COMPONENT-INSTANCE-REFTARGET-DATA-PROTOYPE-REF\"" );}
      // DEST is always emitted. An ordinal outside the table leaves the quotes empty, as DEST="",
      // instead of indexing past the array.
      sbXml.Append( " DEST=\"" ); if((uint)m_DEST < global::ValreRex.ASLL.DATA_PROTOTYPE__SUBTYPES_ENUM_VALUE.s_asXmlval.Length) sbXml.Append( global::ValreRex.ASLL.DATA_PROTOTYPE__SUBTYPES_ENUM_VALUE.s_asXmlval[(uint)m_DEST] );  sbXml.Append( '"' );
      // Optional attributes are written only when non-null, and their values are escaped, so an
      // empty string still produces an empty attribute.
      if(m_S != null) { sbXml.Append( " S=\"" ); sbXml.AppendEscaped( m_S ); sbXml.Append( '"' ); }
      if(m_T != null) { sbXml.Append( " T=\"" ); sbXml.AppendEscaped( m_T ); sbXml.Append( '"' ); }
      if(m_BASE != null) { sbXml.Append( " BASE=\"" ); sbXml.AppendEscaped( m_BASE ); sbXml.Append( '"' ); }
      if(m_BLUEPRINT_VALUE != null) { sbXml.Append( " BLUEPRINT-VALUE=\"" ); sbXml.AppendEscaped( m_BLUEPRINT_VALUE ); sbXml.Append( '"' ); }
      if(m_INDEX != null) { sbXml.Append( " INDEX=\"" ); sbXml.AppendEscaped( m_INDEX ); sbXml.Append( '"' ); }
      sbXml.Append( '>' );
      // A null Value gives an empty body, with the start and end tags written back to back.
      if(m_Value != null) sbXml.AppendEscaped( m_Value );
      sbXml.Append( "</" ); sbXml.Append( sTag ); sbXml.Append( '>' );
    }
    #endregion
    #region "now auto generated"

    public static VARIABLE_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOYPE_REF FromXml(string sXml)
    {
      // The scanner is disposed when parsing finishes or throws.
      using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "TARGET-DATA-PROTOYPE-REF", false ))
      {
        bool bScanEndTag;
        return DeserializeFromXml( s, out bScanEndTag );
      }
    }
    /// <summary>
    /// Reads the attributes of the current start tag, then its text, and leaves the scanner
    /// positioned after the content.
    /// </summary>
    internal unsafe static VARIABLE_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOYPE_REF DeserializeFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      VARIABLE_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOYPE_REF x = new VARIABLE_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOYPE_REF();

      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;

      // Each pass recognises at most one attribute at the current offset. Unknown names are
      // skipped, and the loop ends only at '>' or '/>'.
      for(; ; )
      {
        s.SkipToValidChar();
        // Ensures 16 buffer elements are available, because the longest name test,
        // BLUEPRINT-VALUE, reads that far ahead of the offset.
        s.EnsureCapacity( 16 );

        // Records which attribute test is in progress. It is reset to null once the start tag is
        // finished.
        s.m_ScanInProgress = "DEST";
        // The first check compares one position cheaply. Only if it matches are the subtractions
        // OR-ed together and tested for zero, which is true only when every compared block and the
        // trailing '=' match.
        if((*(ushort*)(s.m_pBuffer + s.m_iOffset + 1)) == (1 + 'D' | 0 << 16)
          && ((*(long*)(s.m_pBuffer + s.m_iOffset + 0) - 0x54005300450044L)
          | (s.m_pBuffer[s.m_iOffset + 4] - '=') ) == 0L )
        {
          // Advances past the name and '=' so the value parser starts at the opening quote.
          s.m_iOffset += 5;
          // A repeated attribute is rejected and is not overwritten.
          if(bDEST) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ELEMENT_MULTIPLE_TIMES, "DEST", s.Position );
          // Converts the quoted value into the enum ordinal by looking it up in the same table the
          // serializer uses.
          x.m_DEST = (DATA_PROTOTYPE__SUBTYPES_ENUM)s.OrdinalValueFromAttrValue(global::ValreRex.ASLL.DATA_PROTOTYPE__SUBTYPES_ENUM_VALUE.s_asXmlval);
          bDEST = true;
        }
        else
        {
          s.m_ScanInProgress = "S";
          if(*(uint*)(s.m_pBuffer + s.m_iOffset + 0) == ('S' | '=' << 16))
          {
            s.m_iOffset += 2;
            if(bS) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ELEMENT_MULTIPLE_TIMES, "S", s.Position );
            x.m_S = s.AttrValueToString();
            bS = true;
          }
          else
          {
            s.m_ScanInProgress = "T";
            if(*(uint*)(s.m_pBuffer + s.m_iOffset + 0) == ('T' | '=' << 16))
            {
              s.m_iOffset += 2;
              if(bT) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ELEMENT_MULTIPLE_TIMES, "T", s.Position );
              x.m_T = s.AttrValueToString();
              bT = true;
            }
            else
            {
              s.m_ScanInProgress = "BASE";
              if(*(ushort*)(s.m_pBuffer + s.m_iOffset + 1) == 'A'
                && ((*(long*)(s.m_pBuffer + s.m_iOffset + 0) - 0x45005300410042L)
                | (s.m_pBuffer[s.m_iOffset + 4] - '=') ) == 0L )
              {
                s.m_iOffset += 5;
                if(bBASE) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ELEMENT_MULTIPLE_TIMES, "BASE", s.Position );
                x.m_BASE = s.AttrValueToString();
                bBASE = true;
              }
              else
              {
                s.m_ScanInProgress = "BLUEPRINT-VALUE";
                if(*(ushort*)(s.m_pBuffer + s.m_iOffset + 1) == 'L'
                  && ((*(long*)(s.m_pBuffer + s.m_iOffset + 0) - 0x450055004C0042L)
                  | (*(long*)(s.m_pBuffer + s.m_iOffset + 4) - 0x4E004900520050L)
                  | (*(long*)(s.m_pBuffer + s.m_iOffset + 8) - 0x410056002D0054L)
                  | (*(long*)(s.m_pBuffer + s.m_iOffset + 12) - 0x3D00450055004CL)) == 0L )
                {
                  s.m_iOffset += 16;
                  if(bBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ELEMENT_MULTIPLE_TIMES, "BLUEPRINT-VALUE", s.Position );
                  x.m_BLUEPRINT_VALUE = s.AttrValueToString();
                  bBLUEPRINT_VALUE = true;
                }
                else
                {
                  s.m_ScanInProgress = "INDEX";
                  if(*(ushort*)(s.m_pBuffer + s.m_iOffset + 1) == 'N'
                    && ((*(long*)(s.m_pBuffer + s.m_iOffset + 0) - 0x450044004E0049L)
                    | (*(uint*)(s.m_pBuffer + s.m_iOffset + 4) - 0x3D0058L)) == 0L )
                  {
                    s.m_iOffset += 6;
                    if(bINDEX) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ELEMENT_MULTIPLE_TIMES, "INDEX", s.Position );
                    x.m_INDEX = s.AttrValueToString();
                    bINDEX = true;
                  }
                  else
                  {
                    // The closing '>' or '/>' ends the attribute loop. Anything else is treated as
                    // an unrecognised name or attribute and is consumed.
                    if(s.m_pBuffer[s.m_iOffset] == '>' || (s.m_pBuffer[s.m_iOffset] == '/' && s.m_pBuffer[s.m_iOffset + 1] == '>')) break;
                    s.SkipNameAndOrAttribute();
                  }
                }
              }
            }
          }
        }
      }
      s.m_ScanInProgress = null;


      // DEST is the only required attribute. Its absence is reported once the whole start tag has
      // been read.
      if(!bDEST) throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ELEMENT_REQUIRED_MISSING, "VARIABLE-IN-COMPONENT-INSTANCE-REFTARGET-DATA-PROTOYPE-REF", s.Position );
      bScanEndTag = true;

      // A plain '>' means a body follows. Otherwise ScanEndTag decides whether text is to be read.
      if(s.m_pBuffer[s.m_iOffset] == '>') s.m_iOffset++;
      else bScanEndTag = s.ScanEndTag();

      if(bScanEndTag != false)
      {
        // The text before any CDATA section and the text from CDATA onwards are concatenated to
        // form Value.
        string sText1 = s.TextFromXml();
        x.m_Value = sText1 + s.XmlTextFromAfterCData();
        s.SkipToValidChar();
      }
      else
      {
        // With no body, Value stays null and only trailing whitespace is skipped.
        s.SkipToValidChar();
      }
      return x;
    }
    #endregion
  }
}
