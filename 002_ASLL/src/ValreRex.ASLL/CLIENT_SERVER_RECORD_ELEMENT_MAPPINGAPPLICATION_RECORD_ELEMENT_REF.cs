/*
 * Converts a reference element to and from XML text: a required DEST enum attribute, the optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. WriteElement writes DEST
 * from the enum string table, then each non-null attribute escaped, then the escaped text and the
 * end tag. Scan accepts the attributes in any order and rejects duplicates. It throws when DEST is
 * missing and then reads the text content. FromXml wraps a string in a scanner and runs Scan.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL {
  public partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF : ARRefBase {
    #region Properties
    protected APPLICATION_RECORD_ELEMENT__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Null when the element was self-closing; WriteElement then writes nothing between the tags.
    /// </summary>
    protected string m_Value;
    #endregion Properties

    #region Public methods
    public APPLICATION_RECORD_ELEMENT__SUBTYPES_ENUM DEST {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public string Value {
      get { return m_Value; }
      set { m_Value = value; }
    }

    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
      RuntimeCheck.Verify();
      WriteElement( sbXml, sTag, sType );
      // WriteElement ends at the end tag; ToXml adds the CRLF.
      sbXml.Write( '\r', '\n' );
    }

    internal void WriteElement( XmlStreamWriter sbXml, string sTag, string sType ) {
      // 8 units are reserved per character of each optional attribute value, but no room is
      // reserved for m_Value. Example: sTag "APPLICATION-RECORD-ELEMENT-REF" (30) with every
      // optional attribute null gives 5+30+34+5+5+8+19+9+66+12 = 193.
      var iLen = 5 + sTag.Length
          + 8 + 26
          + 5 + (m_S==null?0:m_S.Length<<3)
          + 5 + (m_T==null?0:m_T.Length<<3)
          + 8 + (m_BASE==null?0:m_BASE.Length<<3)
          + 19 + (m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length<<3)
          + 9 + (m_INDEX==null?0:m_INDEX.Length<<3)
          + 66
          + 1+2+8+1;
      sbXml.EnsureCapacity( (uint)iLen );
      sbXml.Write( '<' ); sbXml.Write( sTag );
      // xsi:type is written only when the expected type name differs from this class's own.
      if ( sType != "CLIENT-SERVER-RECORD-ELEMENT-MAPPINGAPPLICATION-RECORD-ELEMENT-REF" )
        sbXml.Write( " xsi:type=\"CLIENT-SERVER-RECORD-ELEMENT-MAPPINGAPPLICATION-RECORD-ELEMENT-REF\"" );
      sbXml.Write( " DEST=\"" );
      // The DEST attribute is always written. The table string is added only when the enum's
      // integer value is below 1, so any other value writes DEST="".
      if ( (int)m_DEST < 1 )
        sbXml.WriteRaw( EnumTables.Application_Record_Element__SubTypes_Enum.enumStrings[(int)m_DEST] );
      sbXml.Write( '"' );
      if ( m_S!=null ) {
        sbXml.Write( " S=\"" );
        sbXml.WriteEscaped( m_S );
        sbXml.Write( '"' );
      }
      if ( m_T!=null ) {
        sbXml.Write( " T=\"" );
        sbXml.WriteEscaped( m_T );
        sbXml.Write( '"' );
      }
      if ( m_BASE!=null ) {
        sbXml.Write( " BASE=\"" );
        sbXml.WriteEscaped( m_BASE );
        sbXml.Write( '"' );
      }
      if ( m_BLUEPRINT_VALUE!=null ) {
        sbXml.Write( " BLUEPRINT-VALUE=\"" );
        sbXml.WriteEscaped( m_BLUEPRINT_VALUE );
        sbXml.Write( '"' );
      }
      if ( m_INDEX!=null ) {
        sbXml.Write( " INDEX=\"" );
        sbXml.WriteEscaped( m_INDEX );
        sbXml.Write( '"' );
      }
      sbXml.Write( '>' );
      // The text content is escaped like the attribute values.
      if ( m_Value!=null ) sbXml.WriteEscaped( m_Value );
      sbXml.WriteEndTag( sTag );
    }

    public static CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF FromXml( string sXml ) {
      RuntimeCheck.Verify();
      using ( var s = new XmlScanner( sXml, "APPLICATION-RECORD-ELEMENT-REF", false ) ) {
        // The end-tag flag is discarded, so only the element itself comes back.
        return Scan( s, out var bSET );
      }
    }
    #endregion Public methods

    #region Internal methods

    /// <summary>
    /// Attributes are read first. The element is rejected if DEST is missing, and when the start
    /// tag leaves content open, the text up to the closing tag is read into m_Value. The closing
    /// tag itself is left for the caller, as the parent's Scan does with its children.
    /// </summary>
    internal unsafe static CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF Scan( XmlScanner s, out bool bScanEndTag ) {
      var val = new CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF();
      var valFound_DEST = false;
      var valFound_S = false;
      var valFound_T = false;
      var valFound_BASE = false;
      var valFound_BLUEPRINT_VALUE = false;
      var valFound_INDEX = false;

      for ( ;;) {
        s.SkipWhitespace();
        // EnsureCode(16) covers the longest attribute test below: BLUEPRINT-VALUE plus '=', 16
        // units.
        s.EnsureCode( 16 ); s.sCurr = "DEST";
        // A single 16-bit compare at s.i+1 is a cheap first test before the 64-bit compare of the
        // whole name. The '=' at s.i+4 must follow, and s.i then moves past name and '='.
        if ( *(ushort*)(s.pS+(s.i+1)*2)==0x45 &&
             (*(ulong*)(s.pS+s.i*2) ^ 0x0054005300450044UL) == 0 &&
             *(ushort*)(s.pS+(s.i+4)*2)==0x3D ) {
          s.i+=5;
          if ( valFound_DEST )
            throw new XmlScanException( Error.DuplicateElement, "DEST", s.sLine );
          // ReadEnumValue parses with the same enumStrings table WriteElement uses, so written
          // names read back to the same value.
          val.m_DEST = (APPLICATION_RECORD_ELEMENT__SUBTYPES_ENUM)s.ReadEnumValue( EnumTables.Application_Record_Element__SubTypes_Enum.enumStrings );
          valFound_DEST = true;
          continue;
        }
        s.sCurr = "S";
        if ( *(uint*)(s.pS+s.i*2)==0x003D0053 ) {
          s.i+=2;
          if ( valFound_S )
            throw new XmlScanException( Error.DuplicateElement, "S", s.sLine );
          val.m_S = s.ReadAttributeValue();
          valFound_S = true;
          continue;
        }
        s.sCurr = "T";
        if ( *(uint*)(s.pS+s.i*2)==0x003D0054 ) {
          s.i+=2;
          if ( valFound_T )
            throw new XmlScanException( Error.DuplicateElement, "T", s.sLine );
          val.m_T = s.ReadAttributeValue();
          valFound_T = true;
          continue;
        }
        s.sCurr = "BASE";
        if ( *(ushort*)(s.pS+(s.i+1)*2)==0x41 &&
             (*(ulong*)(s.pS+s.i*2) ^ 0x0045005300410042UL) == 0 &&
             *(ushort*)(s.pS+(s.i+4)*2)==0x3D ) {
          s.i+=5;
          if ( valFound_BASE )
            throw new XmlScanException( Error.DuplicateElement, "BASE", s.sLine );
          val.m_BASE = s.ReadAttributeValue();
          valFound_BASE = true;
          continue;
        }
        s.sCurr = "BLUEPRINT-VALUE";
        // Four 64-bit compares cover the 15-character name and its '=', hence s.i+=16.
        if ( *(ushort*)(s.pS+(s.i+1)*2)==0x4C &&
             (*(ulong*)(s.pS+s.i*2) ^ 0x00450055004C0042UL) == 0 &&
             (*(ulong*)(s.pS+(s.i+4)*2) ^ 0x004E004900520050UL) == 0 &&
             (*(ulong*)(s.pS+(s.i+8)*2) ^ 0x00410056002D0054UL) == 0 &&
             (*(ulong*)(s.pS+(s.i+12)*2) ^ 0x003D00450055004CUL) == 0 ) {
          s.i+=16;
          if ( valFound_BLUEPRINT_VALUE )
            throw new XmlScanException( Error.DuplicateElement, "BLUEPRINT-VALUE", s.sLine );
          val.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
          valFound_BLUEPRINT_VALUE = true;
          continue;
        }
        s.sCurr = "INDEX";
        // Five name units and '=' are matched, so s.i moves 6.
        if ( *(ushort*)(s.pS+(s.i+1)*2)==0x4E &&
             (*(ulong*)(s.pS+s.i*2) ^ 0x00450044004E0049UL) == 0 &&
             *(uint*)  (s.pS+(s.i+4)*2)==0x003D0058 ) {
          s.i+=6;
          if ( valFound_INDEX )
            throw new XmlScanException( Error.DuplicateElement, "INDEX", s.sLine );
          val.m_INDEX = s.ReadAttributeValue();
          valFound_INDEX = true;
          continue;
        }
        // Stop at '>' or '/>'; unrecognized attributes are skipped, not rejected.
        if ( *(ushort*)(s.pS+s.i*2)==0x3E ||
             *(ushort*)(s.pS+s.i*2)==0x2F && *(ushort*)(s.pS+(s.i+1)*2)==0x3E )
          break;
        s.SkipUnknownAttribute();
      }
      s.sCurr = null;
      // Thrown after all attributes are read, so an element without DEST fails even if its other
      // attributes are well formed.
      if ( !valFound_DEST )
        throw new XmlScanException( Error.MissingAttribute, "CLIENT-SERVER-RECORD-ELEMENT-MAPPINGAPPLICATION-RECORD-ELEMENT-REF",
                                    s.sLine );
      bScanEndTag = true;
      if ( *(ushort*)(s.pS+s.i*2)==0x3E ) s.i++;
      else
        bScanEndTag = s.ReadTagEnd();
      if ( bScanEndTag ) {
        // The value is whatever ReadText returns followed by ReadRemainingContent.
        var s_s = s.ReadText(); val.m_Value = s_s + s.ReadRemainingContent();
        s.SkipWhitespace();
      }
      else
        s.SkipWhitespace();

      // After a self-closing tag Value stays null, and WriteElement writes an empty element.
      return val;
    }

    #endregion Internal methods
  } //class CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF
} //namespace ValreRex.ASLL
