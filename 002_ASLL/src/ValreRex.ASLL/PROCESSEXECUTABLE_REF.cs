/*
 * Reads and writes two reference types as XML elements. Each type holds a destination enum, a text
 * value and the optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX. ToXml calls ToXmlQuoted
 * and then adds a line break. ToXmlQuoted reserves capacity, writes the start tag with its
 * attributes, the text and the end tag. FromXml wraps a string in a scanner and hands it to
 * FromXmlQuoted. FromXmlQuoted matches attribute names by comparing raw UTF-16 units at the
 * scanner's marked position, then reads the element content. The two classes share the same code
 * and differ only in enum type, name table, type name and scanner name.
 */
using ValreRex.Xml.Dialects.File_PROCESSEXECUTABLE_REF;
using System;

namespace ValreRex.ASLL
{
  public partial class PROCESSEXECUTABLE_REF : ARRefBase
  {
    /// <summary>
    /// Required when parsing: FromXmlQuoted throws RequiredMemberNotDefined if no DEST attribute
    /// was read. When writing, only values below 1 are turned into a name.
    /// </summary>
    protected EXECUTABLE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Stays null when the parsed element had no content part. In that case ToXmlQuoted writes
    /// nothing between the tags.
    /// </summary>
    protected String m_Value;
    ///<summary>
    /// The destination of the reference.
    ///</summary>
    public EXECUTABLE__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }
    ///<summary>
    /// String value of the reference.
    ///</summary>
    public String Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }
    /// <summary>
    /// Same output as ToXmlQuoted, followed by a CR LF pair so that later output starts after a
    /// line break.
    /// </summary>
    public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType )
    {
      DevTools.Enter();
      ToXmlQuoted( sbXml, sTag, sType );
      sbXml.Append( '\r', '\n' );
    }
    /// <summary>
    /// sType is the type the caller expects at this position. The xsi:type attribute is written
    /// only when sType differs from this type's own name.
    /// </summary>
    internal void ToXmlQuoted( ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag,
      String sType )
    {
      {
        // Capacity estimate: fixed terms for the markup, 8 per character of each non-null optional
        // field, and 21, the length of the type name written in xsi:type. The element text is not
        // counted. With sTag "REF" and every optional field null it gives
        // 5+3+8+10+5+5+8+19+9+21+12 = 105. A 4-character m_S adds 32, giving 137.
        int nXmlLen = 5 + sTag.Length + 8 + 10 + 5 + ( m_S == null ? 0 : 8 * m_S.Length ) + 5 +
          ( m_T == null ? 0 : 8 * m_T.Length ) + 8 + ( m_BASE == null ? 0 : 8 * m_BASE.Length ) +
          19 + ( m_BLUEPRINT_VALUE == null ? 0 : 8 * m_BLUEPRINT_VALUE.Length ) + 9 +
          ( m_INDEX == null ? 0 : 8 * m_INDEX.Length ) + 21 +
          12;
        // The estimate is handed to the writer before any text is appended.
        sbXml.SetMinimumCapacity( (uint)( nXmlLen ) );
        sbXml.Append( '<' );
        sbXml.Append( sTag );
        // Leaving xsi:type out when the expected type already matches lets the same object be
        // written both ways.
        if ( sType != "PROCESSEXECUTABLE-REF" )
        {
          sbXml.Append( " xsi:type=\"PROCESSEXECUTABLE-REF\"" );
        }
        sbXml.Append( " DEST=\"" );
        // Only enum values below 1 are looked up in the name table. Any other value leaves DEST
        // empty between the quotes, and the attribute itself is always written.
        if ( ( Int32 )( m_DEST ) < 1 )
        {
          sbXml.AppendAscii( Xml.Helper.EnumLut.strEXECUTABLE__SUBTYPES_ENUM[( Int32 )( m_DEST )] );
        }
        sbXml.Append( '\"' );
        // Each optional attribute appears only when its field is non-null. An empty string still
        // produces the attribute with an empty value. The order is S, T, BASE, BLUEPRINT-VALUE,
        // INDEX.
        if ( m_S != null )
        {
          sbXml.Append( " S=\""  );
          sbXml.AppendMarkup( m_S );
          sbXml.Append( '\"' );
        }
        if ( m_T != null )
        {
          sbXml.Append( " T=\""  );
          sbXml.AppendMarkup( m_T );
          sbXml.Append( '\"' );
        }
        if ( m_BASE != null )
        {
          sbXml.Append( " BASE=\""  );
          sbXml.AppendMarkup( m_BASE );
          sbXml.Append( '\"' );
        }
        if ( m_BLUEPRINT_VALUE != null )
        {
          sbXml.Append( " BLUEPRINT-VALUE=\""  );
          sbXml.AppendMarkup( m_BLUEPRINT_VALUE );
          sbXml.Append( '\"' );
        }
        if ( m_INDEX != null )
        {
          sbXml.Append( " INDEX=\""  );
          sbXml.AppendMarkup( m_INDEX );
          sbXml.Append( '\"' );
        }
        sbXml.Append( '>' );
        // A null m_Value yields an element with nothing between its start and end tags.
        if ( m_Value != null )
        {
          sbXml.AppendMarkup( m_Value );
        }
        // Close receives the same sTag as the opening tag, so the end tag matches it.
        sbXml.Close( sTag );
      }
    }
    /// <summary>
    /// Parses a single element from a string. The scanner is created for this call only and is
    /// disposed by the using block when FromXmlQuoted returns or throws.
    /// </summary>
    static public PROCESSEXECUTABLE_REF FromXml( String sXml )
    {
      DevTools.Enter();
      using(global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner( sXml,
        "EXECUTABLE-REF", false ))
      {
        Boolean dummy;
        // The end-tag flag matters only to callers that keep scanning, so it is dropped here.
        return FromXmlQuoted( scan, out dummy );
      }
    }
    /// <summary>
    /// Expects the scanner inside the start tag, before the attribute list, because the loop reads
    /// attributes first. On return bScanEndTag tells whether element content was read.
    /// </summary>
    internal static unsafe PROCESSEXECUTABLE_REF FromXmlQuoted( global::Native.XmlStreamScanner s,
      out Boolean bScanEndTag )
    {
      PROCESSEXECUTABLE_REF r = new PROCESSEXECUTABLE_REF();
      // These flags reject a repeated attribute inside the loop with AttributeDefinedTwice. For
      // DEST the flag also detects a missing required attribute after the loop.
      Boolean DESTDefined = false;
      Boolean SDefined = false;
      Boolean TDefined = false;
      Boolean BASEDefined = false;
      Boolean BLUEPRINT_VALUEDefined = false;
      Boolean INDEXDefined = false;
      for (;;)
      {
        s.SkipWhiteSpace();
        // The longest test below, for BLUEPRINT-VALUE, reads 16 UTF-16 units (four Int64 reads),
        // which is the count passed here.
        s.CompleteSplittedChars( 16 );
        // The candidate attribute name is set on the scanner before each test and replaced by the
        // next candidate when a test fails. It is cleared after the loop.
        s.szCurrentXmlAttribute = "DEST";
        // The cheap single-unit test at offset 1 runs first. The full test subtracts the expected
        // constants from an Int64 (four units) and from unit 4, then ORs the differences, so one
        // zero check confirms all five units match.
        if ( *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos + 1 ) == 0x45 &&
          ( ( *( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) - 0x54005300450044 ) |
          ( *( ( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) + 4 ) - 0x3D ) ) == 0 )
        {
          // The advance must equal the number of units just compared (5), so that the value read
          // below starts right after the match.
          s.nMarkedPos += ( 4 + 1 );
          if ( DESTDefined )
          {
            throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.AttributeDefinedTwice,
              "" + "DEST", s.LineInfo );
          }
          // DEST is parsed against the same name table ToXmlQuoted uses to write it, and is
          // assigned through the property. The other attributes go straight into their fields.
          r.DEST = (EXECUTABLE__SUBTYPES_ENUM)s.GetEnum( Xml.Helper.EnumLut.strEXECUTABLE__SUBTYPES_ENUM );
          DESTDefined = true;
        }
        else
        {
          s.szCurrentXmlAttribute = "S";
          // A single UInt32 read covers two units. The match is exact, so no precheck is needed,
          // and the advance is 2.
          if ( *( (UInt32*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) == 0x3D0053 )
          {
            s.nMarkedPos += 2;
            if ( SDefined )
            {
              throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.AttributeDefinedTwice,
                "" + "S", s.LineInfo );
            }
            // Reads the attribute value starting just after the matched units.
            r.m_S = s.GetXmlAsciiMarkup();
            SDefined = true;
          }
          else
          {
            s.szCurrentXmlAttribute = "T";
            if ( *( (UInt32*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) == 0x3D0054 )
            {
              s.nMarkedPos += 2;
              if ( TDefined )
              {
                throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.AttributeDefinedTwice,
                  "" + "T", s.LineInfo );
              }
              r.m_T = s.GetXmlAsciiMarkup();
              TDefined = true;
            }
            else
            {
              s.szCurrentXmlAttribute = "BASE";
              // Same shape as the DEST test: a precheck at offset 1, then an Int64 plus unit 4,
              // and an advance of 5.
              if ( *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos + 1 ) == 0x41 &&
                ( ( *( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) - 0x45005300410042 ) |
                ( *( ( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) + 4 ) - 0x3D ) ) == 0 )
              {
                s.nMarkedPos += ( 4 + 1 );
                if ( BASEDefined )
                {
                  throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.AttributeDefinedTwice,
                    "" + "BASE", s.LineInfo );
                }
                r.m_BASE = s.GetXmlAsciiMarkup();
                BASEDefined = true;
              }
              else
              {
                s.szCurrentXmlAttribute = "BLUEPRINT-VALUE";
                // Four consecutive Int64 reads cover 16 units, all ORed into one zero test after
                // the precheck at offset 1.
                if ( *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos + 1 ) == 0x4C &&
                  ( ( *( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) - 0x450055004C0042 ) |
                  ( *( ( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) + 1 ) -
                  0x4E004900520050 ) |
                  ( *( ( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) + 2 ) -
                  0x410056002D0054 ) |
                  ( *( ( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) + 3 ) -
                  0x3D00450055004C ) ) == 0 )
                {
                  // 16 units, matching the four Int64 reads above.
                  s.nMarkedPos += 16;
                  if ( BLUEPRINT_VALUEDefined )
                  {
                    throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.AttributeDefinedTwice,
                      "" + "BLUEPRINT-VALUE", s.LineInfo );
                  }
                  r.m_BLUEPRINT_VALUE = s.GetXmlAsciiMarkup();
                  BLUEPRINT_VALUEDefined = true;
                }
                else
                {
                  s.szCurrentXmlAttribute = "INDEX";
                  // One Int64 (four units) plus one UInt32 (two units) gives a 6-unit match, hence
                  // the advance of 4+2.
                  if ( *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos + 1 ) == 0x4E &&
                    ( ( *( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) - 0x450044004E0049 ) |
                    ( *( ( (UInt32*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) + 2 ) - 0x3D0058 ) ) == 0 )
                  {
                    s.nMarkedPos += ( 4 + 2 );
                    if ( INDEXDefined )
                    {
                      throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.AttributeDefinedTwice,
                        "" + "INDEX", s.LineInfo );
                    }
                    r.m_INDEX = s.GetXmlAsciiMarkup();
                    INDEXDefined = true;
                  }
                  else
                  {
                    if ( *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) == 0x3E ||
                      *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) == 0x2F &&
                      *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos + 1 ) == 0x3E )
                    {
                      break;
                    }
                    // Any other attribute is skipped rather than rejected, and scanning resumes
                    // with the next one.
                    s.SkipUnknownAttribute();
                  }
                }
              }
            }
          }
        }
      }
      s.szCurrentXmlAttribute = null;
      // Checked only after all attributes are read, so DEST may appear anywhere in the list.
      if ( DESTDefined == false )
      {
        throw new ValreRex.Xml.Helper.XmlScanException(
          ValreRex.Xml.Helper.Error.RequiredMemberNotDefined, "PROCESSEXECUTABLE-REF", s.LineInfo );
      }
      bScanEndTag = true;
      // A plain '>' means element content follows, so bScanEndTag stays true and the position
      // moves past it.
      if ( *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) == 0x3E )
      {
        s.nMarkedPos++; // skip '>'
      }
      else
      {
        // Otherwise the scanner decides whether content and an end tag follow.
        bScanEndTag = s.EqualNextUniqueAsciiMarkup();
      }
      if ( bScanEndTag )
      {
        String s1 = s.GetAsciiMarkup();
        // The content is joined from two scanner reads in this order, and the result becomes
        // Value.
        r.Value = s1 + s.GetXmlText();
        s.SkipWhiteSpace();
      }
      else
      {
        // Value stays null on this path.
        s.SkipWhiteSpace();
      }
      return r;
    }
  }
  public partial class PROCESSSECURITY_EVENT_REFSSECURITY_EVENT_REF : ARRefBase
  {
    /// <summary>
    /// Same role as in PROCESSEXECUTABLE_REF, but the value is written and parsed with the
    /// SECURITY_EVENT_DEFINITION name table.
    /// </summary>
    protected SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM m_DEST;
    protected String m_Value;
    ///<summary>
    /// The destination of the reference.
    ///</summary>
    public SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }
    ///<summary>
    /// String value of the reference.
    ///</summary>
    public String Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }
    /// <summary>
    /// Writes the element through ToXmlQuoted and then adds CR LF.
    /// </summary>
    public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType )
    {
      DevTools.Enter();
      ToXmlQuoted( sbXml, sTag, sType );
      sbXml.Append( '\r', '\n' );
    }
    internal void ToXmlQuoted( ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag,
      String sType )
    {
      {
        // The type-name term is 44, the length of this class's xsi:type name. With sTag "REF" and
        // every optional field null the estimate is 5+3+8+25+5+5+8+19+9+44+12 = 143.
        int nXmlLen = 5 + sTag.Length + 8 + 25 + 5 + ( m_S == null ? 0 : 8 * m_S.Length ) + 5 +
          ( m_T == null ? 0 : 8 * m_T.Length ) + 8 + ( m_BASE == null ? 0 : 8 * m_BASE.Length ) +
          19 + ( m_BLUEPRINT_VALUE == null ? 0 : 8 * m_BLUEPRINT_VALUE.Length ) + 9 +
          ( m_INDEX == null ? 0 : 8 * m_INDEX.Length ) + 44 +
          12;
        sbXml.SetMinimumCapacity( (uint)( nXmlLen ) );
        sbXml.Append( '<' );
        sbXml.Append( sTag );
        // xsi:type is written only when the caller expects a different type.
        if ( sType != "PROCESSSECURITY-EVENT-REFSSECURITY-EVENT-REF" )
        {
          sbXml.Append( " xsi:type=\"PROCESSSECURITY-EVENT-REFSSECURITY-EVENT-REF\"" );
        }
        sbXml.Append( " DEST=\"" );
        // As in the other class, only values below 1 get a name from the table, and otherwise DEST
        // is written empty.
        if ( ( Int32 )( m_DEST ) < 1 )
        {
          sbXml.AppendAscii( Xml.Helper.EnumLut.strSECURITY_EVENT_DEFINITION__SUBTYPES_ENUM[( Int32 )( m_DEST )] );
        }
        sbXml.Append( '\"' );
        if ( m_S != null )
        {
          sbXml.Append( " S=\""  );
          sbXml.AppendMarkup( m_S );
          sbXml.Append( '\"' );
        }
        if ( m_T != null )
        {
          sbXml.Append( " T=\""  );
          sbXml.AppendMarkup( m_T );
          sbXml.Append( '\"' );
        }
        if ( m_BASE != null )
        {
          sbXml.Append( " BASE=\""  );
          sbXml.AppendMarkup( m_BASE );
          sbXml.Append( '\"' );
        }
        if ( m_BLUEPRINT_VALUE != null )
        {
          sbXml.Append( " BLUEPRINT-VALUE=\""  );
          sbXml.AppendMarkup( m_BLUEPRINT_VALUE );
          sbXml.Append( '\"' );
        }
        if ( m_INDEX != null )
        {
          sbXml.Append( " INDEX=\""  );
          sbXml.AppendMarkup( m_INDEX );
          sbXml.Append( '\"' );
        }
        sbXml.Append( '>' );
        if ( m_Value != null )
        {
          sbXml.AppendMarkup( m_Value );
        }
        sbXml.Close( sTag );
      }
    }
    /// <summary>
    /// Disposes its scanner on return, and also when parsing throws.
    /// </summary>
    static public PROCESSSECURITY_EVENT_REFSSECURITY_EVENT_REF FromXml( String sXml )
    {
      DevTools.Enter();
      using(global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner( sXml,
        "SECURITY-EVENT-REF", false ))
      {
        Boolean dummy;
        return FromXmlQuoted( scan, out dummy );
      }
    }
    /// <summary>
    /// Same attribute loop and content handling as PROCESSEXECUTABLE_REF.FromXmlQuoted. Only the
    /// enum, the name table and the error type name differ.
    /// </summary>
    internal static unsafe PROCESSSECURITY_EVENT_REFSSECURITY_EVENT_REF FromXmlQuoted(
      global::Native.XmlStreamScanner s, out Boolean bScanEndTag )
    {
      PROCESSSECURITY_EVENT_REFSSECURITY_EVENT_REF r =
        new PROCESSSECURITY_EVENT_REFSSECURITY_EVENT_REF();
      Boolean DESTDefined = false;
      Boolean SDefined = false;
      Boolean TDefined = false;
      Boolean BASEDefined = false;
      Boolean BLUEPRINT_VALUEDefined = false;
      Boolean INDEXDefined = false;
      for (;;)
      {
        s.SkipWhiteSpace();
        // 16 units cover the longest comparison below, the four Int64 reads for BLUEPRINT-VALUE.
        s.CompleteSplittedChars( 16 );
        s.szCurrentXmlAttribute = "DEST";
        // One-unit precheck, then an ORed zero test over five units, followed by an advance of 5.
        if ( *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos + 1 ) == 0x45 &&
          ( ( *( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) - 0x54005300450044 ) |
          ( *( ( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) + 4 ) - 0x3D ) ) == 0 )
        {
          s.nMarkedPos += ( 4 + 1 );
          if ( DESTDefined )
          {
            throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.AttributeDefinedTwice,
              "" + "DEST", s.LineInfo );
          }
          r.DEST = (SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM)s.GetEnum( Xml.Helper.EnumLut.strSECURITY_EVENT_DEFINITION__SUBTYPES_ENUM );
          DESTDefined = true;
        }
        else
        {
          s.szCurrentXmlAttribute = "S";
          if ( *( (UInt32*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) == 0x3D0053 )
          {
            s.nMarkedPos += 2;
            if ( SDefined )
            {
              throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.AttributeDefinedTwice,
                "" + "S", s.LineInfo );
            }
            r.m_S = s.GetXmlAsciiMarkup();
            SDefined = true;
          }
          else
          {
            s.szCurrentXmlAttribute = "T";
            if ( *( (UInt32*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) == 0x3D0054 )
            {
              s.nMarkedPos += 2;
              if ( TDefined )
              {
                throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.AttributeDefinedTwice,
                  "" + "T", s.LineInfo );
              }
              r.m_T = s.GetXmlAsciiMarkup();
              TDefined = true;
            }
            else
            {
              s.szCurrentXmlAttribute = "BASE";
              if ( *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos + 1 ) == 0x41 &&
                ( ( *( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) - 0x45005300410042 ) |
                ( *( ( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) + 4 ) - 0x3D ) ) == 0 )
              {
                s.nMarkedPos += ( 4 + 1 );
                if ( BASEDefined )
                {
                  throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.AttributeDefinedTwice,
                    "" + "BASE", s.LineInfo );
                }
                r.m_BASE = s.GetXmlAsciiMarkup();
                BASEDefined = true;
              }
              else
              {
                s.szCurrentXmlAttribute = "BLUEPRINT-VALUE";
                // BLUEPRINT-VALUE is matched over 16 units using four Int64 reads.
                if ( *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos + 1 ) == 0x4C &&
                  ( ( *( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) - 0x450055004C0042 ) |
                  ( *( ( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) + 1 ) -
                  0x4E004900520050 ) |
                  ( *( ( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) + 2 ) -
                  0x410056002D0054 ) |
                  ( *( ( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) + 3 ) -
                  0x3D00450055004C ) ) == 0 )
                {
                  s.nMarkedPos += 16;
                  if ( BLUEPRINT_VALUEDefined )
                  {
                    throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.AttributeDefinedTwice,
                      "" + "BLUEPRINT-VALUE", s.LineInfo );
                  }
                  r.m_BLUEPRINT_VALUE = s.GetXmlAsciiMarkup();
                  BLUEPRINT_VALUEDefined = true;
                }
                else
                {
                  s.szCurrentXmlAttribute = "INDEX";
                  // INDEX is matched over 6 units (Int64 plus UInt32) and the advance is 4+2.
                  if ( *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos + 1 ) == 0x4E &&
                    ( ( *( (Int64*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) - 0x450044004E0049 ) |
                    ( *( ( (UInt32*)( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) ) + 2 ) - 0x3D0058 ) ) == 0 )
                  {
                    s.nMarkedPos += ( 4 + 2 );
                    if ( INDEXDefined )
                    {
                      throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.AttributeDefinedTwice,
                        "" + "INDEX", s.LineInfo );
                    }
                    r.m_INDEX = s.GetXmlAsciiMarkup();
                    INDEXDefined = true;
                  }
                  else
                  {
                    // A '>' or a two-unit pair ending in it stops the loop, and anything else
                    // unknown is skipped.
                    if ( *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) == 0x3E ||
                      *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) == 0x2F &&
                      *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos + 1 ) == 0x3E )
                    {
                      break;
                    }
                    s.SkipUnknownAttribute();
                  }
                }
              }
            }
          }
        }
      }
      s.szCurrentXmlAttribute = null;
      // A missing DEST fails here, naming this class's type in the error.
      if ( DESTDefined == false )
      {
        throw new ValreRex.Xml.Helper.XmlScanException(
          ValreRex.Xml.Helper.Error.RequiredMemberNotDefined, "PROCESSSECURITY-EVENT-REFSSECURITY-EVENT-REF", s.LineInfo );
      }
      bScanEndTag = true;
      if ( *( (UInt16*)( s.pbBuffer ) + s.nMarkedPos ) == 0x3E )
      {
        s.nMarkedPos++; // skip '>'
      }
      else
      {
        // With no plain '>', the scanner decides whether content follows.
        bScanEndTag = s.EqualNextUniqueAsciiMarkup();
      }
      if ( bScanEndTag )
      {
        String s1 = s.GetAsciiMarkup();
        // Value is left null when no content part was read.
        r.Value = s1 + s.GetXmlText();
        s.SkipWhiteSpace();
      }
      else
      {
        s.SkipWhiteSpace();
      }
      return r;
    }
  }
}
