using ValreRex.Xml.Dialects.File_SW_NUMBER_OF_AXIS_POINTSType;
namespace ValreRex.MDXLL
{

  public unsafe class SW_NUMBER_OF_AXIS_POINTSType // complexType: SW-NUMBER-OF-AXIS-POINTSType
  {
    /// <summary>
    /// SW_NUMBER_OF_AXIS_POINTSType internal variable declaration zone
    /// </summary>

    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected System.Collections.Generic.List<object> m_Choice;

    public string S
    {
      get { return m_S; }
      set { m_S = value; }
    }

    public string SI
    {
      get { return m_SI; }
      set { m_SI = value; }
    }

    public string T
    {
      get { return m_T; }
      set { m_T = value; }
    }

    public string VIEW
    {
      get { return m_VIEW; }
      set { m_VIEW = value; }
    }

    public System.Collections.Generic.List<object> Choice
    {
      get { return m_Choice; }
      set { m_Choice = value; }
    }

    public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
    {
      DMBG.Token();

      fo( sbXml, sTag );
      sbXml.Append( '\r', '\n' );
    }

    internal void fo( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
    {
      int nCapacity	=

      + 5 + sTag.Length + 5 + ( m_S == null ? 0 : m_S.Length * 8 ) + 6 + ( m_SI == null ? 0 : m_SI.Length * 8 ) + 5 + ( m_T == null ? 0 : m_T.Length * 8 ) + 8 + ( m_VIEW == null ? 0 : m_VIEW.Length * 8 )
      
      ;
      
      sbXml.Ensure( ( uint ) nCapacity );

      sbXml.Append( '<' );
      sbXml.Append( sTag );
      if ( m_S != null )
      {
        sbXml.Append( " S=\"" );
        sbXml.AppendEscaped( m_S );
        sbXml.Append( '\"' );
      }

      if ( m_SI != null )
      {
        sbXml.Append( " SI=\"" );
        sbXml.AppendEscaped( m_SI );
        sbXml.Append( '\"' );
      }

      if ( m_T != null )
      {
        sbXml.Append( " T=\"" );
        sbXml.AppendEscaped( m_T );
        sbXml.Append( '\"' );
      }

      if ( m_VIEW != null )
      {
        sbXml.Append( " VIEW=\"" );
        sbXml.AppendEscaped( m_VIEW );
        sbXml.Append( '\"' );
      }

      sbXml.Append( '>' );
      if ( m_Choice != null )
      {
        foreach ( object item in m_Choice )
        {
          var stringRef = item as SYSC_STRING_REFType;
          if ( stringRef != null )
          {
            stringRef.bc( sbXml, "SYSC-STRING-REF" );
          }

          var sysRef = item as SYSC_REFType;
          if ( sysRef != null )
          {
            sysRef.be( sbXml, "SYSC-REF" );
          }

          if ( item is ValreRex.Xml.Helper.XString )
          {
            var text = ( ValreRex.Xml.Helper.XString ) item;
            sbXml.AppendEscaped( text );
          }

        }

      }

      sbXml.AppendEndTag( sTag );
    }

    public static SW_NUMBER_OF_AXIS_POINTSType FromXml( string sXml )
    {
      DMBG.Token();

      using ( var scan = new global::Native.XmlStreamScanner( sXml, "SW-NUMBER-OF-AXIS-POINTSType", false ) )
      {
        bool bScanEndTag;
        return fp( scan, out bScanEndTag );
      }
    }

    internal static SW_NUMBER_OF_AXIS_POINTSType fp( global::Native.XmlStreamScanner s, out bool bScanEndTag )
    {
      var result = new SW_NUMBER_OF_AXIS_POINTSType();
      
      bool bHasS = false;
      bool bHasSI = false;
      bool bHasT = false;
      bool bHasVIEW = false;
      for ( ; ; )
      {
        s.SkipWhitespace();
        s.Ensure( 5 );
        s.CurrentAttribute = "S";
        if ( ValreRex.Xml.Helper.BitConverter.ToUInt32( s.Buffer, ( int )s.Position * 2 ) == ( uint )( 'S' + ( '=' << 16 ) ) )
        {
          s.Position += 2;
          if ( bHasS )
          {
            throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location );
          }

          result.m_S = s.ReadAttributeValue();
          bHasS = true;
        }
        else
        {
          s.CurrentAttribute = "SI";
          if ( ValreRex.Xml.Helper.BitConverter.ToUInt32( s.Buffer, ( int )s.Position * 2 ) == ( uint )( 'S' + ( 'I' << 16 ) ) && ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )( s.Position + 2 ) * 2 ) == ( uint )( '=' ) )
          {
            s.Position += 3;
            if ( bHasSI )
            {
              throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplicateAttribute, "SI", s.Location );
            }

            result.m_SI = s.ReadAttributeValue();
            bHasSI = true;
          }
          else
          {
            s.CurrentAttribute = "T";
            if ( ValreRex.Xml.Helper.BitConverter.ToUInt32( s.Buffer, ( int )s.Position * 2 ) == ( uint )( 'T' + ( '=' << 16 ) ) )
            {
              s.Position += 2;
              if ( bHasT )
              {
                throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location );
              }

              result.m_T = s.ReadAttributeValue();
              bHasT = true;
            }
            else
            {
              s.CurrentAttribute = "VIEW";
              if ( ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )s.Position * 2 ) == ( uint )( 'V' ) && ( ValreRex.Xml.Helper.BitConverter.ToUInt64( s.Buffer, ( int )s.Position * 2 ) - ( 'V' + ( 'I' << 16 ) + ( ( ulong )'E' << 32 ) + ( ( ulong )'W' << 48 ) ) | ( uint )( ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )( s.Position + 4 ) * 2 ) - ( '=' ) ) ) == 0L )
              {
                s.Position += 5;
                if ( bHasVIEW )
                {
                  throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.DuplicateAttribute, "VIEW", s.Location );
                }

                result.m_VIEW = s.ReadAttributeValue();
                bHasVIEW = true;
              }
              else
              {
                if ( ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )s.Position * 2 ) == ( uint )( '>' ) || ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )s.Position * 2 ) == ( uint )( '/' ) && ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )( s.Position + 1 ) * 2 ) == ( uint )( '>' ) )
                {
                  break;
                }

                s.SkipUnknownAttribute();
              }

            }

          }

        }

      }

      s.CurrentAttribute = null;
      bScanEndTag = true;
      if ( ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )s.Position * 2 ) == ( 62 ) )
      {
        ++s.Position;
      }
      else
      {
        bScanEndTag = s.ReadStartTagEnd();
      }

      if ( bScanEndTag )
      {
        for ( ; ; )
        {
          string sLeading = s.ReadWhitespace();
          object choice = null;
          ++s.Depth;
          s.TagStack[ s.Depth ] = "SYSC-STRING-REF";
          s.Ensure( 17 );
          if ( ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )s.Position * 2 ) == ( 60 ) && ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )( s.Position + 6 ) * 2 ) == ( 'S' ) && ( ValreRex.Xml.Helper.BitConverter.ToUInt64( s.Buffer, ( int )( s.Position + 1 ) * 2 ) - ( 'S' + ( 'Y' << 16 ) + ( ( ulong )'S' << 32 ) + ( ( ulong )'C' << 48 ) ) | ValreRex.Xml.Helper.BitConverter.ToUInt64( s.Buffer, ( int )( s.Position + 5 ) * 2 ) - ( '-' + ( 'S' << 16 ) + ( ( ulong )'T' << 32 ) + ( ( ulong )'R' << 48 ) ) | ValreRex.Xml.Helper.BitConverter.ToUInt64( s.Buffer, ( int )( s.Position + 9 ) * 2 ) - ( 'I' + ( 'N' << 16 ) + ( ( ulong )'G' << 32 ) + ( ( ulong )'-' << 48 ) ) | ValreRex.Xml.Helper.BitConverter.ToUInt32( s.Buffer, ( int )( s.Position + 13 ) * 2 ) - ( uint )( 'R' + ( 'E' << 16 ) ) | ( uint )( ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )( s.Position + 15 ) * 2 ) - ( 'F' ) ) ) == 0L && s.IsNameEnd( 16 ) )
          {
            s.Position += 16;
            if ( choice != null )
            {
              throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.InvalidElementSequence, "SYSC-STRING-REF", s.Location );
            }

            bool bChildScanEndTag;
            choice = SYSC_STRING_REFType.bd( s, out bChildScanEndTag );
            if ( bChildScanEndTag )
            {
              s.Ensure( 18 );
              if ( ( ValreRex.Xml.Helper.BitConverter.ToUInt32( s.Buffer, ( int )s.Position * 2 ) - ( uint )( '<' + ( '/' << 16 ) ) | ValreRex.Xml.Helper.BitConverter.ToUInt64( s.Buffer, ( int )( s.Position + 2 ) * 2 ) - ( 'S' + ( 'Y' << 16 ) + ( ( ulong )'S' << 32 ) + ( ( ulong )'C' << 48 ) ) | ValreRex.Xml.Helper.BitConverter.ToUInt64( s.Buffer, ( int )( s.Position + 6 ) * 2 ) - ( '-' + ( 'S' << 16 ) + ( ( ulong )'T' << 32 ) + ( ( ulong )'R' << 48 ) ) | ValreRex.Xml.Helper.BitConverter.ToUInt64( s.Buffer, ( int )( s.Position + 10 ) * 2 ) - ( 'I' + ( 'N' << 16 ) + ( ( ulong )'G' << 32 ) + ( ( ulong )'-' << 48 ) ) | ValreRex.Xml.Helper.BitConverter.ToUInt32( s.Buffer, ( int )( s.Position + 14 ) * 2 ) - ( uint )( 'R' + ( 'E' << 16 ) ) | ( uint )( ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )( s.Position + 16 ) * 2 ) - ( 'F' ) ) ) != 0L )
              {
                s.ThrowEndTagMismatch( "SYSC-STRING-REF" );
              }

              s.Position += 17;
              if ( ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )s.Position * 2 ) == ( 62 ) )
              {
                ++s.Position;
              }
              else
              {
                s.SkipEndTagRest();
              }

            }

          }

          --s.Depth;
          if ( choice == null )
          {
            ++s.Depth;
            s.TagStack[ s.Depth ] = "SYSC-REF";
            s.Ensure( 10 );
            if ( ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )s.Position * 2 ) == ( 60 ) && ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )( s.Position + 6 ) * 2 ) == ( 'R' ) && ( ValreRex.Xml.Helper.BitConverter.ToUInt64( s.Buffer, ( int )( s.Position + 1 ) * 2 ) - ( 'S' + ( 'Y' << 16 ) + ( ( ulong )'S' << 32 ) + ( ( ulong )'C' << 48 ) ) | ValreRex.Xml.Helper.BitConverter.ToUInt64( s.Buffer, ( int )( s.Position + 5 ) * 2 ) - ( '-' + ( 'R' << 16 ) + ( ( ulong )'E' << 32 ) + ( ( ulong )'F' << 48 ) ) ) == 0L && s.IsNameEnd( 9 ) )
            {
              s.Position += 9;
              if ( choice != null )
              {
                throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.InvalidElementSequence, "SYSC-REF", s.Location );
              }

              bool bRefScanEndTag;
              choice = SYSC_REFType.bf( s, out bRefScanEndTag );
              if ( bRefScanEndTag )
              {
                s.Ensure( 11 );
                if ( ( ValreRex.Xml.Helper.BitConverter.ToUInt32( s.Buffer, ( int )s.Position * 2 ) - ( uint )( '<' + ( '/' << 16 ) ) | ValreRex.Xml.Helper.BitConverter.ToUInt64( s.Buffer, ( int )( s.Position + 2 ) * 2 ) - ( 'S' + ( 'Y' << 16 ) + ( ( ulong )'S' << 32 ) + ( ( ulong )'C' << 48 ) ) | ValreRex.Xml.Helper.BitConverter.ToUInt64( s.Buffer, ( int )( s.Position + 6 ) * 2 ) - ( '-' + ( 'R' << 16 ) + ( ( ulong )'E' << 32 ) + ( ( ulong )'F' << 48 ) ) ) != 0L )
                {
                  s.ThrowEndTagMismatch( "SYSC-REF" );
                }

                s.Position += 10;
                if ( ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )s.Position * 2 ) == ( 62 ) )
                {
                  ++s.Position;
                }
                else
                {
                  s.SkipEndTagRest();
                }

              }

            }

            --s.Depth;
          }

          if ( choice == null )
          {
            ++s.Depth;
            s.TagStack[ s.Depth ] = "XString";
            s.Ensure( 1 );
            if ( ValreRex.Xml.Helper.BitConverter.ToUInt16( s.Buffer, ( int )s.Position * 2 ) != ( 60 ) )
            {
              if ( choice != null )
              {
                throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.InvalidElementSequence, string.Empty, s.Location );
              }

              if ( sLeading != null )
              {
                var text = s.ReadText();
                text.value = sLeading + text.value;
                choice = text;
              }
              else
              {
                choice = s.ReadText();
              }

            }

            --s.Depth;
          }

          if ( choice == null )
          {
            break;
          }

          if ( result.m_Choice == null )
          {
            result.m_Choice = new System.Collections.Generic.List<object>();
          }

          result.m_Choice.Add( choice );
        }

        if ( result.m_Choice != null )
        {
          result.m_Choice.TrimExcess();
        }

        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }

      return result;
    }

  }

}
