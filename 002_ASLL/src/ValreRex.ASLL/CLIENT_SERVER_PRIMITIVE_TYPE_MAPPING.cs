/*
 * Converts an element with optional S and T attributes and two optional child references to and
 * from XML text. ToXml goes through WriteElement, which writes the start tag, the attributes and
 * each present child through that child's own ToXml, then the end tag. FromXml wraps the string in
 * a scanner and calls Scan. Scan reads the attributes in any order, then the two children in a
 * fixed order, and matches names by comparing raw 16-bit character units through pointers. Scan
 * checks each child's closing tag but leaves this element's own closing tag to its caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL {
  public partial class CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING : ARObjectBase {
    #region Properties
    /// <summary>
    /// Stays null when the child element is absent; WriteElement then writes nothing for it.
    /// </summary>
    protected CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF m_ARGUMENT_REF;
    protected CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;
    #endregion Properties

    #region Public methods
    public CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF ARGUMENT_REF {
      get { return m_ARGUMENT_REF; }
      set { m_ARGUMENT_REF = value; }
    }

    public CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF {
      get { return m_SYSTEM_SIGNAL_REF; }
      set { m_SYSTEM_SIGNAL_REF = value; }
    }

    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
      RuntimeCheck.Verify();
      WriteElement( sbXml, sTag, sType );
      // WriteElement stops right after the end tag, so ToXml adds the CRLF that ends the line.
      sbXml.Write( '\r', '\n' );
    }

    internal void WriteElement( XmlStreamWriter sbXml, string sTag, string sType ) {
      // Reserves room before writing: 8 units per character of S and T, plus fixed amounts for the
      // markup. Example: sTag "MAPPING" (7), S null, T "abc" gives 5+7+5+0+5+24+36+12 = 94.
      var iLen = 5 + sTag.Length
          + 5 + (m_S==null?0:m_S.Length<<3)
          + 5 + (m_T==null?0:m_T.Length<<3) + 36
          + 1+2+8+1;
      sbXml.EnsureCapacity( (uint)iLen );
      sbXml.Write( '<' ); sbXml.Write( sTag );
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own type.
      if ( sType != "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING" )
        sbXml.Write( " xsi:type=\"CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING\"" );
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
      // Each child starts on its own line, and each child's ToXml ends its line with CRLF.
      sbXml.Write( '>', '\r', '\n' );
      if ( m_ARGUMENT_REF!=null ) {
        m_ARGUMENT_REF.ToXml( sbXml, "ARGUMENT-REF",
          "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPINGARGUMENT-REF" );
      }
      if ( m_SYSTEM_SIGNAL_REF!=null ) {
        m_SYSTEM_SIGNAL_REF.ToXml( sbXml, "SYSTEM-SIGNAL-REF",
          "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPINGSYSTEM-SIGNAL-REF" );
      }
      sbXml.WriteEndTag( sTag );
    }

    public static CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING FromXml( string sXml ) {
      RuntimeCheck.Verify();
      using ( var s = new XmlScanner( sXml, "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING", false ) ) {
        // Only the element is returned; the end-tag flag from Scan is discarded.
        return Scan( s, out var bSET );
      }
    }
    #endregion Public methods

    #region Internal methods

    /// <summary>
    /// On entry s.i is expected just after the tag name. The method returns with bScanEndTag true
    /// when the start tag ended in a way that leaves content and an end tag to read, as the '&gt;'
    /// case shows; ReadTagEnd decides the flag otherwise.
    /// </summary>
    internal unsafe static CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING Scan( XmlScanner s, out bool bScanEndTag ) {
      var val = new CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING();
      var valFound_S = false;
      var valFound_T = false;

      // Attribute loop: each pass consumes one known attribute, skips one unknown attribute, or
      // stops at the end of the start tag.
      for ( ;;) {
        s.SkipWhitespace();
        // sCurr names the attribute being tried, for scanner errors. The EnsureCode count covers
        // the furthest unit read below: the 32-bit compare at s.i and the '/' '>' check at s.i+1
        // read 2 units.
        s.EnsureCode( 2 ); s.sCurr = "S";
        if ( *(uint*)(s.pS+s.i*2)==0x003D0053 ) {
          s.i+=2;
          // A repeated attribute throws instead of overwriting the first value.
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
        // Stop at '>' or '/>'; neither is consumed here.
        if ( *(ushort*)(s.pS+s.i*2)==0x3E ||
             *(ushort*)(s.pS+s.i*2)==0x2F && *(ushort*)(s.pS+(s.i+1)*2)==0x3E )
          break;
        // Any other attribute is skipped, so unknown attributes never fail the scan.
        s.SkipUnknownAttribute();
      }

      s.sCurr = null; bScanEndTag = true;
      // A plain '>' means content follows; anything else goes to ReadTagEnd.
      if ( *(ushort*)(s.pS+s.i*2)==0x3E ) s.i++;
      else
        bScanEndTag = s.ReadTagEnd();
      if ( bScanEndTag ) {
        s.SkipWhitespace(); s.iDepth++;
        // The tag stack entry at the new depth records the child being looked for. EnsureCode(14)
        // covers '<', the 12-character name and the unit after it that IsTagNameEnd(13) checks.
        // That check keeps a longer name with the same prefix from matching.
        s.asTagStack[s.iDepth] = "ARGUMENT-REF"; s.EnsureCode( 14 );
        if ( *(ushort*)(s.pS+s.i*2)==0x3C &&
             *(ushort*)(s.pS+(s.i+1)*2)==0x41 &&
             (*(ulong*)(s.pS+(s.i+1)*2) ^ 0x0055004700520041UL) == 0 &&
             (*(ulong*)(s.pS+(s.i+5)*2) ^ 0x0054004E0045004DUL) == 0 &&
             (*(ulong*)(s.pS+(s.i+9)*2) ^ 0x004600450052002DUL) == 0 &&
             s.IsTagNameEnd(  13 ) ) {
          // Moves past '<' and the name; the child's Scan reads its own attributes from here.
          s.i+=13;
          bool bCBB; val.m_ARGUMENT_REF = CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF.Scan( s, out bCBB );
          if ( bCBB ) {
            s.EnsureCode( 15 );
            // The child's closing tag must follow its content: "</" plus the 12-character name, 14
            // units, or the scan throws.
            if ( *(uint*)(s.pS+s.i*2) != 0x002F003C ||
                 (*(ulong*)(s.pS+(s.i+2)*2) ^ 0x0055004700520041UL) != 0 ||
                 (*(ulong*)(s.pS+(s.i+6)*2) ^ 0x0054004E0045004DUL) != 0 ||
                 (*(ulong*)(s.pS+(s.i+10)*2) ^ 0x004600450052002DUL) != 0 )
              s.ThrowEndTagMismatch( "ARGUMENT-REF" );
            s.i+=14;
            // Accepts '>' at once; otherwise SkipToTagEnd moves on to the end of the tag.
            if ( *(ushort*)(s.pS+s.i*2)==0x3E ) s.i++;
            else
              s.SkipToTagEnd();
          }
        }
        // Depth is restored whether or not the child was present.
        s.iDepth--;
        s.SkipWhitespace(); s.iDepth++;
        s.asTagStack[s.iDepth] = "SYSTEM-SIGNAL-REF"; s.EnsureCode( 19 );
        // Children are read in this order only. If SYSTEM-SIGNAL-REF comes first, the ARGUMENT-REF
        // test fails and this test matches it, and an ARGUMENT-REF after it is left unread for the
        // caller.
        if ( *(ushort*)(s.pS+s.i*2)==0x3C &&
             *(ushort*)(s.pS+(s.i+1)*2)==0x53 &&
             (*(ulong*)(s.pS+(s.i+1)*2) ^ 0x0054005300590053UL) == 0 &&
             (*(ulong*)(s.pS+(s.i+5)*2) ^ 0x0053002D004D0045UL) == 0 &&
             (*(ulong*)(s.pS+(s.i+9)*2) ^ 0x0041004E00470049UL) == 0 &&
             (*(ulong*)(s.pS+(s.i+13)*2) ^ 0x00450052002D004CUL) == 0 &&
             *(ushort*)(s.pS+(s.i+17)*2)==0x46 &&
             s.IsTagNameEnd(  18 ) ) {
          s.i+=18;
          bool bSok; val.m_SYSTEM_SIGNAL_REF = CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF.Scan( s, out bSok );
          if ( bSok ) {
            // 20 units: "</", the 17-character name and the unit checked for '>' after s.i+=19.
            s.EnsureCode( 20 );
            if ( *(uint*)(s.pS+s.i*2) != 0x002F003C ||
                 (*(ulong*)(s.pS+(s.i+2)*2) ^ 0x0054005300590053UL) != 0 ||
                 (*(ulong*)(s.pS+(s.i+6)*2) ^ 0x0053002D004D0045UL) != 0 ||
                 (*(ulong*)(s.pS+(s.i+10)*2) ^ 0x0041004E00470049UL) != 0 ||
                 (*(ulong*)(s.pS+(s.i+14)*2) ^ 0x00450052002D004CUL) != 0 ||
                 *(ushort*)(s.pS+(s.i+18)*2) != 0x46 )
              s.ThrowEndTagMismatch( "SYSTEM-SIGNAL-REF" );
            s.i+=19;
            if ( *(ushort*)(s.pS+s.i*2)==0x3E ) s.i++;
            else
              s.SkipToTagEnd();
          }
        }
        s.iDepth--;
        s.SkipWhitespace();
      }
      else
        s.SkipWhitespace();

      return val;
    }

    #endregion Internal methods
  } //class CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING
} //namespace ValreRex.ASLL
