/*
 * Serializes a reference element whose DEST attribute is an enumeration, together with optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes and text content, and parses it back.
 * ToXml_Internal reserves one buffer estimate up front and then makes only unchecked writes,
 * escaping each attribute value and the text. FromXml_Internal loops over attributes by matching
 * their names in raw UTF-16 memory at the scanner position. It rejects duplicates and a missing
 * DEST, then reads the text content if the tag is not self-closing. The type attribute is emitted
 * only when the requested type name differs from this class's own.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF;
using ValreRex.Xml.Helper;

using XML = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF : ARRefBase
  {
    // infrastructure
    protected TRACEABLE__SUBTYPES_ENUM    m_DEST;

    // content
    protected string                      m_Value;

    /// <summary>
    /// This holds an index into TraceableSubtypes.Names. ToXml writes its name only for values
    /// below 18.
    /// </summary>
    public TRACEABLE__SUBTYPES_ENUM DEST
    {
      get => m_DEST;
      set => m_DEST = value;
    }

    /// <summary>
    /// This is null when the element was self-closing. Otherwise it holds the parsed text content.
    /// </summary>
    public string Value
    {
      get => m_Value;
      set => m_Value = value;
    }

    //==============================================================================================
    // FUNCTIONS
    //==============================================================================================
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
      CallGuard.Check();
      ToXml_Internal( sbXml, sTag, sType );
      sbXml.WriteNoChk('\r', '\n');
    }

    internal void ToXml_Internal( XmlStreamWriter sbXml, string sTag, string sType )
    {
      // This is a single up-front reservation for all the unchecked writes below. Fixed parts are
      // counted by their length. Each optional attribute value is budgeted at eight characters per
      // source character to leave room for escaping, and absent attributes add nothing but their
      // fixed term.
      var ec = 5 + sTag.Length + 8 + 33 + 5 + (m_S != null ? m_S.Length * 8 : 0)
                 + 5 + (m_T != null ? m_T.Length * 8 : 0)
                 + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                 + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                 + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                 + + 48 + 6 + 6;
      sbXml.CheckAndAdjustBuffer( (uint)ec );
      sbXml.WriteNoChk('<');
      sbXml.WriteNoChk(sTag);

      // xsi:type is written only when the caller's expected type name differs from this class's
      // own, so a plain reference has no type attribute.
      if( sType != "ECUC-ENUMERATION-PARAM-DEFRELATED-TRACE-ITEM-REF" )
      {
        sbXml.WriteNoChk(" xsi:type=\"ECUC-ENUMERATION-PARAM-DEFRELATED-TRACE-ITEM-REF\"");
      }
      sbXml.WriteNoChk(" DEST=\"");
      // DEST is always written. For enum values from 18 up, no name is looked up and the output is
      // DEST="".
      if( (int)m_DEST < 18 )
        sbXml.WriteChoiceNoChk(TraceableSubtypes.Names[(int)m_DEST]);
      sbXml.WriteNoChk('\"');

      // Each optional attribute is written only when non-null, so an empty string still produces
      // an attribute with an empty value.
      if( m_S != null )
      {
        // L" S=\"" <VALUE> L"\""
        sbXml.WriteNoChk(" S=\"");
        sbXml.WriteEscapedNoChk(m_S);
        sbXml.WriteNoChk('\"');
      }

      if( m_T != null )
      {
        // L" T=\"" <VALUE> L"\""
        sbXml.WriteNoChk(" T=\"");
        sbXml.WriteEscapedNoChk(m_T);
        sbXml.WriteNoChk('\"');
      }

      if( m_BASE != null )
      {
        // L" BASE=\"" <VALUE> L"\""
        sbXml.WriteNoChk(" BASE=\"");
        sbXml.WriteEscapedNoChk(m_BASE);
        sbXml.WriteNoChk('\"');
      }

      if( m_BLUEPRINT_VALUE != null )
      {
        // L" BLUEPRINT-VALUE=\"" <VALUE> L"\""
        sbXml.WriteNoChk(" BLUEPRINT-VALUE=\"");
        sbXml.WriteEscapedNoChk(m_BLUEPRINT_VALUE);
        sbXml.WriteNoChk('\"');
      }

      if( m_INDEX != null )
      {
        // L" INDEX=\"" <VALUE> L"\""
        sbXml.WriteNoChk(" INDEX=\"");
        sbXml.WriteEscapedNoChk(m_INDEX);
        sbXml.WriteNoChk('\"');
      }

      sbXml.WriteNoChk('>');

      // A null Value gives an element with no text between the tags; it is never written as
      // self-closing.
      if( m_Value != null )
        sbXml.WriteEscapedNoChk(m_Value);

      sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// The scanner is opened with the tag name RELATED-TRACE-ITEM-REF. The end-of-tag flag is
    /// discarded because nothing encloses the root.
    /// </summary>
    public static ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF FromXml( string sXml )
    {
      CallGuard.Check();
      using( var xs = new XmlScan(sXml, "RELATED-TRACE-ITEM-REF", false) )
        return FromXml_Internal(xs, out _);
    }

    /// <summary>
    /// Precondition: xs.pos points just past the element name. The loop finishes at '&gt;' or
    /// "/&gt;". It throws when an attribute appears twice or when DEST is missing, and it passes
    /// unknown attributes to ScanArgument.
    /// </summary>
    internal unsafe static ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF FromXml_Internal( XmlScan xs, out bool bScanEndTag )
    {
      var @this = new ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF();

      // Each flag records that its attribute has already been read, which turns a second
      // occurrence into a MultipleAttrib exception.
      bool bDEST      = false,
           bS         = false,
           bT         = false,
           bBASE            = false,
           bBLUEPRINT_VALUE = false,
           bINDEX           = false;

      while(true)
      {
        xs.SkipWS();
        // 16 characters cover the longest name tested, "BLUEPRINT-VALUE=".
        xs.CheckAndAdjustBuffer(16);

        // curParsingArg names the attribute being tried and is reset to null once the loop ends.
        xs.curParsingArg = "DEST";
        // The single-character test is a cheap pre-check before the wide compare. ORing the two
        // differences gives zero only when both the four-character name and the '=' match.
        if( *(char*)((byte*)xs.psz + (xs.pos + 1) * 2) == 'E' &&
            (*(long*)((byte*)xs.psz + xs.pos * 2) - 0x0054005300450044L |     // UTF-16LE("DEST")
             *(ushort*)((byte*)xs.psz + (xs.pos + 4) * 2) - 0x3DL) == 0L )      // UTF-16LE("=")
        {
          // This skips "DEST=", which is five characters, so ScanChoice starts at the value.
          xs.pos += 5;
          if( bDEST )
            throw new XmlScanException( XML.Error.MultipleAttrib, "DEST", xs.szCurrentFile );
          // ScanChoice returns a position in TraceableSubtypes.Names, which is stored as the enum
          // value. The writer uses the same table.
          @this.m_DEST = (TRACEABLE__SUBTYPES_ENUM)xs.ScanChoice(TraceableSubtypes.Names);
          bDEST = true;
          continue;
        }

        xs.curParsingArg = "S";
        // "S=" and "T=" are two characters, checked as one 32-bit read. A longer name that starts
        // with S fails because its second character is not '='.
        if( *(uint*)((byte*)xs.psz + xs.pos * 2) == 0x3D0053u )  // UTF-16LE("S=")
        {
          xs.pos += 2;
          if( bS )
            throw new XmlScanException( XML.Error.MultipleAttrib, "S", xs.szCurrentFile );
          @this.m_S = xs.ScanToken();
          bS = true;
          continue;
        }

        xs.curParsingArg = "T";
        if( *(uint*)((byte*)xs.psz + xs.pos * 2) == 0x3D0054u )  // UTF-16LE("T=")
        {
          xs.pos += 2;
          if( bT )
            throw new XmlScanException( XML.Error.MultipleAttrib, "T", xs.szCurrentFile );
          @this.m_T = xs.ScanToken();
          bT = true;
          continue;
        }

        xs.curParsingArg = "BASE";
        // This uses the same pre-check and difference-OR scheme as DEST, and five characters are
        // skipped on a match.
        if( *(char*)((byte*)xs.psz + (xs.pos+1) * 2) == 'A' &&
            (*(long*)((byte*)xs.psz + xs.pos * 2) - 0x0045005300410042L |         // UTF-16LE("BASE")
             *(ushort*)((byte*)xs.psz + (xs.pos + 4) * 2) - 0x3DL) == 0 )          // UTF-16LE("=")
        {
          xs.pos += 5;
          if( bBASE )
            throw new XmlScanException( XML.Error.MultipleAttrib, "BASE", xs.szCurrentFile );
          @this.m_BASE = xs.ScanToken();
          bBASE = true;
          continue;
        }

        xs.curParsingArg = "BLUEPRINT-VALUE";
        // These are four 64-bit compares over 16 characters, matching the 16-character skip below.
        if( *(char*)((byte*)xs.psz + (xs.pos+1) * 2) == 'L' &&
            ( *(long*)((byte*)xs.psz + xs.pos * 2)        == 0x00450055004C0042L && // UTF-16LE("BLUE")
              *(long*)((byte*)xs.psz + (xs.pos + 4) * 2) == 0x004E004900520050L && // UTF-16LE("PRIN")
              *(long*)((byte*)xs.psz + (xs.pos + 8) * 2) == 0x00410056002D0054L && // UTF-16LE("T-VA")
              *(long*)((byte*)xs.psz + (xs.pos + 12) * 2)== 0x003D00450055004CL) ) // UTF-16LE("LUE=")
        {
          xs.pos += 16;
          if( bBLUEPRINT_VALUE )
            throw new XmlScanException( XML.Error.MultipleAttrib, "BLUEPRINT-VALUE", xs.szCurrentFile );
          @this.m_BLUEPRINT_VALUE = xs.ScanToken();
          bBLUEPRINT_VALUE = true;
          continue;
        }

        xs.curParsingArg = "INDEX";
        // An eight-byte read plus a four-byte read cover the six characters of "INDEX=".
        if( *(char*)((byte*)xs.psz + (xs.pos+1) * 2) == 'N' &&
            ( *(long*)((byte*)xs.psz + xs.pos * 2)        == 0x00450044004E0049L &&   // UTF-16LE("INDE")
              *(uint*)((byte*)xs.psz + (xs.pos + 4) * 2) == 0x3D0058u) ) // UTF-16LE("X=")
        {
          xs.pos += 6;
          if( bINDEX )
            throw new XmlScanException( XML.Error.MultipleAttrib, "INDEX", xs.szCurrentFile );
          @this.m_INDEX = xs.ScanToken();
          bINDEX = true;
          continue;
        }

        // The loop stops only at '>' or "/>". Any other text is consumed as an unknown attribute
        // by ScanArgument, and the loop then tries again.
        if( *(char*)((byte*)xs.psz + xs.pos * 2) == '>' || 
            ( *(char*)((byte*)xs.psz + xs.pos * 2) == '/' && *(char*)((byte*)xs.psz + (xs.pos + 1) * 2) == '>' ) )
          break;
        xs.ScanArgument();
      }

      xs.curParsingArg = null;

      // DEST is the only required attribute. Its absence is checked only after every attribute has
      // been read.
      if( !bDEST )
        throw new XmlScanException( XML.Error.TagMustHaveAttrib, "ECUC-ENUMERATION-PARAM-DEFRELATED-TRACE-ITEM-REF", xs.szCurrentFile );

      // scan end of tag '>' or "/>" . May be the end of the outer class
      bScanEndTag = true;

      // For '>' the text content follows. Otherwise END_OF_TAG decides, so for "/>" Value stays
      // null.
      if( *(char*)((byte*)xs.psz + xs.pos * 2) == '>' )
        xs.pos++;
      else
        bScanEndTag = xs.END_OF_TAG();

      // Hierarchy may be ignored if bScanEndTag is true
      if( bScanEndTag )
      {
        // Value is the concatenation of the text from BuildContentOptimized followed by the text
        // from ScanDataContent.
        string sContent = xs.BuildContentOptimized();
        @this.m_Value = sContent + xs.ScanDataContent();
        xs.SkipWS();
      }
      else
        xs.SkipWS();

      // The closing tag is not consumed here; the caller checks and skips it.
      return @this;
    }
  }
}
