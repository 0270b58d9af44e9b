using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLE_REFSType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
  public class SW_VARIABLE_REFSType
  {
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected List<Object> m_Choice;

    public string S
    {
      get
      {
        return this.m_S;
      }
      set
      {
        this.m_S = value;
      }
    }

    public string SI
    {
      get
      {
        return this.m_SI;
      }
      set
      {
        this.m_SI = value;
      }
    }

    public string T
    {
      get
      {
        return this.m_T;
      }
      set
      {
        this.m_T = value;
      }
    }

    public string VIEW
    {
      get
      {
        return this.m_VIEW;
      }
      set
      {
        this.m_VIEW = value;
      }
    }

    public List<Object> Choice
    {
      get
      {
        return this.m_Choice;
      }
      set
      {
        this.m_Choice = value;
      }
    }

    public void ToXml( XmlStreamWriter sbXml, string sTag )
    {
      Startup.EnsureInitialized();
      this.WriteXml( sbXml, sTag );
      sbXml.Append( '\r', '\n' );
    }

    internal unsafe void WriteXml( XmlStreamWriter sbXml, string sTag )
    {
      int num = (5 + sTag.Length) + 5 + ((this.m_S != null) ? this.m_S.Length * 8 : 0) + 6 + ((this.m_SI != null) ? this.m_SI.Length * 8 : 0) + 5 + ((this.m_T != null) ? this.m_T.Length * 8 : 0) + 8 + ((this.m_VIEW != null) ? this.m_VIEW.Length * 8 : 0);

      sbXml.EnsureCap( (uint)num );
      sbXml.Append( '<' );
      sbXml.Append( sTag );

      if (this.m_S != null)
      {
        sbXml.Append( " S=\"" );
        sbXml.Append2( this.m_S );
        sbXml.Append( '"' );
      }
      if (this.m_SI != null)
      {
        sbXml.Append( " SI=\"" );
        sbXml.Append2( this.m_SI );
        sbXml.Append( '"' );
      }
      if (this.m_T != null)
      {
        sbXml.Append( " T=\"" );
        sbXml.Append2( this.m_T );
        sbXml.Append( '"' );
      }
      if (this.m_VIEW != null)
      {
        sbXml.Append( " VIEW=\"" );
        sbXml.Append2( this.m_VIEW );
        sbXml.Append( '"' );
      }
      sbXml.Append( '>', '\r', '\n' );

      if (this.m_Choice != null)
      {
        foreach (Object o in this.m_Choice)
        {
          SW_VARIABLE_REFType item = o as SW_VARIABLE_REFType;
          if (item != null)
          {
            item.ToXml( sbXml, "SW-VARIABLE-REF" );
          }
          SW_VARIABLE_AEREFType aeItem = o as SW_VARIABLE_AEREFType;
          if (aeItem != null)
          {
            aeItem.ToXml( sbXml, "SW-VARIABLE-AEREF" );
          }
          SW_VARIABLE_REF_SYSCONDType syscondItem = o as SW_VARIABLE_REF_SYSCONDType;
          if (syscondItem != null)
          {
            syscondItem.ToXml( sbXml, "SW-VARIABLE-REF-SYSCOND" );
          }
        }
      }

      sbXml.AppendEndTag( sTag );
    }

    public static SW_VARIABLE_REFSType FromXml( string sXml )
    {
      Startup.EnsureInitialized();
      using (XmlScanner xmlScanner = new XmlScanner( sXml, "SW-VARIABLE-REFSType", false ))
      {
        bool bScanEndTag;
        return SW_VARIABLE_REFSType.ParseXml( xmlScanner, out bScanEndTag );
      }
    }

    internal unsafe static SW_VARIABLE_REFSType ParseXml( XmlScanner s, out bool bScanEndTag )
    {
      SW_VARIABLE_REFSType result = new SW_VARIABLE_REFSType();
      bool bAttrib = false;
      bool bAttrib2 = false;
      bool bAttrib3 = false;
      bool bAttrib4 = false;

      for ( ; ; )
      {
        s.Scan();
        s.EnsureCap( 5 );
        s.CurrentName = "S";
        if (*(int*)(s.Buf + s.Pos * 2UL) == 3997779 /* 'S=' */)
        {
          s.Pos += 2U;
          if (bAttrib)
          {
            throw new XmlScanException( Error.DupAttrib, "S", s.ErrPos );
          }
          result.m_S = s.ScanAttribValueS();
          bAttrib = true;
        }
        else
        {
          s.CurrentName = "SI";
          if (*(int*)(s.Buf + s.Pos * 2UL) == 4784211 /* 'SI' */
           && *(short*)(s.Buf + (s.Pos + 2U) * 2UL) == 61 /* '=' */)
          {
            s.Pos += 3U;
            if (bAttrib2)
            {
              throw new XmlScanException( Error.DupAttrib, "SI", s.ErrPos );
            }
            result.m_SI = s.ScanAttribValueS();
            bAttrib2 = true;
          }
          else
          {
            s.CurrentName = "T";
            if (*(int*)(s.Buf + s.Pos * 2UL) == 3997780 /* 'T=' */)
            {
              s.Pos += 2U;
              if (bAttrib3)
              {
                throw new XmlScanException( Error.DupAttrib, "T", s.ErrPos );
              }
              result.m_T = s.ScanAttribValueS();
              bAttrib3 = true;
            }
            else
            {
              s.CurrentName = "VIEW";
              if (*(short*)(s.Buf + s.Pos * 2UL) == 86 /* 'V' */
               && *(long*)(s.Buf + s.Pos * 2UL) == 24488619331354710L /* 'VIEW' */
               && *(short*)(s.Buf + (s.Pos + 4U) * 2UL) == 61 /* '=' */)
              {
                s.Pos += 5U;
                if (bAttrib4)
                {
                  throw new XmlScanException( Error.DupAttrib, "VIEW", s.ErrPos );
                }
                result.m_VIEW = s.ScanAttribValueS();
                bAttrib4 = true;
              }
              else
              {
                if (*(short*)(s.Buf + s.Pos * 2UL) == 62 /* '>' */
                 || *(short*)(s.Buf + s.Pos * 2UL) == 47 /* '/' */ && *(short*)(s.Buf + (s.Pos + 1U) * 2UL) == 62 /* '>' */)
                {
                  break;
                }
                s.UnknownAttrib();
              }
            }
          }
        }
      }
      s.CurrentName = null;

      bScanEndTag = true;
      if (*(short*)(s.Buf + s.Pos * 2UL) == 62 /* '>' */)
      {
        s.Pos++;
      }
      else
      {
        bScanEndTag = s.ScanEndTag();
      }

      if (bScanEndTag)
      {
        for ( ; ; )
        {
          s.Scan();
          Object oVARIABLE_REF = null;
          s.Depth++;
          s.ElemStack[ s.Depth ] = "SW-VARIABLE-REF";
          s.EnsureCap( 17 );
          if (*(short*)(s.Buf + s.Pos * 2UL) == 60 /* '<' */
           && *(short*)(s.Buf + (s.Pos + 13U) * 2UL) == 82 /* 'R' */
           && *(long*)(s.Buf + (s.Pos + 1U) * 2UL) == 24207041276346451L /* 'SW-V' */
           && *(long*)(s.Buf + (s.Pos + 5U) * 2UL) == 18296187024179265L /* 'ARIA' */
           && *(long*)(s.Buf + (s.Pos + 9U) * 2UL) == 12666670309703746L /* 'BLE-' */
           && *(int*)(s.Buf + (s.Pos + 13U) * 2UL) == 4522066 /* 'RE' */
           && *(short*)(s.Buf + (s.Pos + 15U) * 2UL) == 70 /* 'F' */
           && s.TestEndBefore( 16U ))
          {
            s.Pos += 16U;
            if (oVARIABLE_REF != null)
            {
              throw new XmlScanException( Error.DupElement, "SW-VARIABLE-REF", s.ErrPos );
            }
            oVARIABLE_REF = SW_VARIABLE_REFType.ParseXml( s, out bool bEndTag1 );
            if (bEndTag1)
            {
              s.EnsureCap( 18 );
              if (*(int*)(s.Buf + s.Pos * 2UL) != 3080252 /* '</' */
               || *(long*)(s.Buf + (s.Pos + 2U) * 2UL) != 24207041276346451L /* 'SW-V' */
               || *(long*)(s.Buf + (s.Pos + 6U) * 2UL) != 18296187024179265L /* 'ARIA' */
               || *(long*)(s.Buf + (s.Pos + 10U) * 2UL) != 12666670309703746L /* 'BLE-' */
               || *(int*)(s.Buf + (s.Pos + 14U) * 2UL) != 4522066 /* 'RE' */
               || *(short*)(s.Buf + (s.Pos + 16U) * 2UL) != 70 /* 'F' */)
              {
                s.Unexpected( "SW-VARIABLE-REF" );
              }
              s.Pos += 17U;
              if (*(short*)(s.Buf + s.Pos * 2UL) == 62 /* '>' */)
              {
                s.Pos++;
              }
              else
              {
                s.ScanError();
              }
            }
          }
          s.Depth--;
          if (oVARIABLE_REF == null)
          {
            s.Depth++;
            s.ElemStack[ s.Depth ] = "SW-VARIABLE-AEREF";
            s.EnsureCap( 19 );
            if (*(short*)(s.Buf + s.Pos * 2UL) == 60 /* '<' */
             && *(short*)(s.Buf + (s.Pos + 13U) * 2UL) == 65 /* 'A' */
             && *(long*)(s.Buf + (s.Pos + 1U) * 2UL) == 24207041276346451L /* 'SW-V' */
             && *(long*)(s.Buf + (s.Pos + 5U) * 2UL) == 18296187024179265L /* 'ARIA' */
             && *(long*)(s.Buf + (s.Pos + 9U) * 2UL) == 12666670309703746L /* 'BLE-' */
             && *(long*)(s.Buf + (s.Pos + 13U) * 2UL) == 19422125584875585L /* 'AERE' */
             && *(short*)(s.Buf + (s.Pos + 17U) * 2UL) == 70 /* 'F' */
             && s.TestEndBefore( 18U ))
            {
              s.Pos += 18U;
              if (oVARIABLE_REF != null)
              {
                throw new XmlScanException( Error.DupElement, "SW-VARIABLE-AEREF", s.ErrPos );
              }
              oVARIABLE_REF = SW_VARIABLE_AEREFType.ParseXml( s, out bool bEndTag2 );
              if (bEndTag2)
              {
                s.EnsureCap( 20 );
                if (*(int*)(s.Buf + s.Pos * 2UL) != 3080252 /* '</' */
                 || *(long*)(s.Buf + (s.Pos + 2U) * 2UL) != 24207041276346451L /* 'SW-V' */
                 || *(long*)(s.Buf + (s.Pos + 6U) * 2UL) != 18296187024179265L /* 'ARIA' */
                 || *(long*)(s.Buf + (s.Pos + 10U) * 2UL) != 12666670309703746L /* 'BLE-' */
                 || *(long*)(s.Buf + (s.Pos + 14U) * 2UL) != 19422125584875585L /* 'AERE' */
                 || *(short*)(s.Buf + (s.Pos + 18U) * 2UL) != 70 /* 'F' */)
                {
                  s.Unexpected( "SW-VARIABLE-AEREF" );
                }
                s.Pos += 19U;
                if (*(short*)(s.Buf + s.Pos * 2UL) == 62 /* '>' */)
                {
                  s.Pos++;
                }
                else
                {
                  s.ScanError();
                }
              }
            }
            s.Depth--;
          }
          if (oVARIABLE_REF == null)
          {
            s.Depth++;
            s.ElemStack[ s.Depth ] = "SW-VARIABLE-REF-SYSCOND";
            s.EnsureCap( 25 );
            if (*(short*)(s.Buf + s.Pos * 2UL) == 60 /* '<' */
             && *(short*)(s.Buf + (s.Pos + 13U) * 2UL) == 82 /* 'R' */
             && *(long*)(s.Buf + (s.Pos + 1U) * 2UL) == 24207041276346451L /* 'SW-V' */
             && *(long*)(s.Buf + (s.Pos + 5U) * 2UL) == 18296187024179265L /* 'ARIA' */
             && *(long*)(s.Buf + (s.Pos + 9U) * 2UL) == 12666670309703746L /* 'BLE-' */
             && *(long*)(s.Buf + (s.Pos + 13U) * 2UL) == 12666674604212306L /* 'REF-' */
             && *(long*)(s.Buf + (s.Pos + 17U) * 2UL) == 18859179927732307L /* 'SYSC' */
             && *(int*)(s.Buf + (s.Pos + 21U) * 2UL) == 5111887 /* 'ON' */
             && *(short*)(s.Buf + (s.Pos + 23U) * 2UL) == 68 /* 'D' */
             && s.TestEndBefore( 24U ))
            {
              s.Pos += 24U;
              if (oVARIABLE_REF != null)
              {
                throw new XmlScanException( Error.DupElement, "SW-VARIABLE-REF-SYSCOND", s.ErrPos );
              }
              oVARIABLE_REF = SW_VARIABLE_REF_SYSCONDType.ParseXml( s, out bool bEndTag3 );
              if (bEndTag3)
              {
                s.EnsureCap( 26 );
                if (*(int*)(s.Buf + s.Pos * 2UL) != 3080252 /* '</' */
                 || *(long*)(s.Buf + (s.Pos + 2U) * 2UL) != 24207041276346451L /* 'SW-V' */
                 || *(long*)(s.Buf + (s.Pos + 6U) * 2UL) != 18296187024179265L /* 'ARIA' */
                 || *(long*)(s.Buf + (s.Pos + 10U) * 2UL) != 12666670309703746L /* 'BLE-' */
                 || *(long*)(s.Buf + (s.Pos + 14U) * 2UL) != 12666674604212306L /* 'REF-' */
                 || *(long*)(s.Buf + (s.Pos + 18U) * 2UL) != 18859179927732307L /* 'SYSC' */
                 || *(int*)(s.Buf + (s.Pos + 22U) * 2UL) != 5111887 /* 'ON' */
                 || *(short*)(s.Buf + (s.Pos + 24U) * 2UL) != 68 /* 'D' */)
                {
                  s.Unexpected( "SW-VARIABLE-REF-SYSCOND" );
                }
                s.Pos += 25U;
                if (*(short*)(s.Buf + s.Pos * 2UL) == 62 /* '>' */)
                {
                  s.Pos++;
                }
                else
                {
                  s.ScanError();
                }
              }
            }
            s.Depth--;
          }
          if (oVARIABLE_REF == null)
          {
            break;// Ends the loop
          }
          if (result.m_Choice == null)
          {
            result.m_Choice = new List<Object>();
          }
          result.m_Choice.Add( oVARIABLE_REF );
        }
        if (result.m_Choice != null)
        {
          result.m_Choice.TrimExcess();
        }
        s.Scan();
      }
      else
      {
        s.Scan();
      }
      return result;
    }
  }
}
