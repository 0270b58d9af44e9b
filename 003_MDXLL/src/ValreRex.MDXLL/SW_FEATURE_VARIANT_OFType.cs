using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_FEATURE_VARIANT_OFType;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
  public class SW_FEATURE_VARIANT_OFType
  {
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected SW_SYSCONDType m_SW_SYSCOND;
    protected SW_FEATURE_VARIANT_REFType m_SW_FEATURE_VARIANT_REF;
    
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
    public SW_SYSCONDType SW_SYSCOND
    {
      get { return m_SW_SYSCOND; }
      set { m_SW_SYSCOND = value; }
    }
    public SW_FEATURE_VARIANT_REFType SW_FEATURE_VARIANT_REF
    {
      get { return m_SW_FEATURE_VARIANT_REF; }
      set { m_SW_FEATURE_VARIANT_REF = value; }
    }

    #region create object from xml
    public void ToXml( XmlStreamWriter sbXml, string sTag)
    {
      InternalToXml( sbXml, sTag);
      sbXml.Append( '\r');
      sbXml.Append( '\n');
    }
    internal void InternalToXml( XmlStreamWriter sbXml, string sTag)
    {
      int  iSize = 5 + sTag.Length  // sTag
      + 5 + (m_S != null ? m_S.Length : 0) * 8
      + 6 + (m_SI != null ? m_SI.Length : 0) * 8
      + 5 + (m_T != null ? m_T.Length : 0) * 8
      + 8 + (m_VIEW != null ? m_VIEW.Length : 0) * 8
      ; // compute size of XmlStreamWriter
      sbXml.SetCapacity( (uint)iSize);
      sbXml.Append( '<');
      sbXml.Append( sTag);

      // Attribute S:
      if (m_S != null)
      {
        sbXml.Append( " S=");
        sbXml.Append( '"');
        sbXml.AppendEscaped( m_S);
        sbXml.Append( '"');
      }
      // Attribute SI:
      if (m_SI != null)
      {
        sbXml.Append( " SI=");
        sbXml.Append( '"');
        sbXml.AppendEscaped( m_SI);
        sbXml.Append( '"');
      }
      // Attribute T:
      if (m_T != null)
      {
        sbXml.Append( " T=");
        sbXml.Append( '"');
        sbXml.AppendEscaped( m_T);
        sbXml.Append( '"');
      }
      // Attribute VIEW:
      if (m_VIEW != null)
      {
        sbXml.Append( " VIEW=");
        sbXml.Append( '"');
        sbXml.AppendEscaped( m_VIEW);
        sbXml.Append( '"');
      }
      sbXml.Append( '>', '\r', '\n');

      // objects:
      if (m_SW_SYSCOND != null)
      {
        m_SW_SYSCOND.ToXml( sbXml, "SW-SYSCOND");
      }
      if (m_SW_FEATURE_VARIANT_REF != null)
      {
        m_SW_FEATURE_VARIANT_REF.ToXml( sbXml, "SW-FEATURE-VARIANT-REF");
      }
      sbXml.AppendEndTag( sTag);
    } // InternalToXml

    public static SW_FEATURE_VARIANT_OFType FromXml( string sXml)
    {
      using (XmlScanner s = new XmlScanner( sXml, "SW-FEATURE-VARIANT-OFType", false))
      {
        bool  bScanEndTag; 
        return InternalFromXml( s, out bScanEndTag);
      }
    } // FromXml
    
    internal static unsafe SW_FEATURE_VARIANT_OFType InternalFromXml( XmlScanner s, out bool bScanEndTag)
    {
      SW_FEATURE_VARIANT_OFType  newObject = new SW_FEATURE_VARIANT_OFType();
      
      bool  bScanS = false;
      bool  bScanSI = false;
      bool  bScanT = false;
      bool  bScanVIEW = false;

      while (true)
      {
        s.SkipWhiteSpace();
        s.AssureCapacity( 5); // S
        s.sTagLast = "S";
        if ((s.asciiBuffer[s.puchNext] == 'S') && (s.asciiBuffer[s.puchNext + 1] == '='))
        {
          s.puchNext += 2;
          if (bScanS)
            throw new XmlScanException( Error.DuplicateTag, "S", s.iLine);
          // S: Start scan for String:
          newObject.m_S = s.ScanString();
          bScanS = true;
        }
        else
        {
          s.sTagLast = "SI";
          if ((s.asciiBuffer[s.puchNext] == 'S') && (s.asciiBuffer[s.puchNext + 1] == 'I') && (s.asciiBuffer[s.puchNext + 2] == '='))
          {
            s.puchNext += 3;
            if (bScanSI)
              throw new XmlScanException( Error.DuplicateTag, "SI", s.iLine);
            // SI: Start scan for String:
            newObject.m_SI = s.ScanString();
            bScanSI = true;
          }
          else
          {
            s.sTagLast = "T";
            if ((s.asciiBuffer[s.puchNext] == 'T') && (s.asciiBuffer[s.puchNext + 1] == '='))
            {
              s.puchNext += 2;
              if (bScanT)
                throw new XmlScanException( Error.DuplicateTag, "T", s.iLine);
              // T: Start scan for String:
              newObject.m_T = s.ScanString();
              bScanT = true;
            }
            else
            {
              s.sTagLast = "VIEW";
              if ( (s.asciiBuffer[s.puchNext] == 'V') && (s.asciiBuffer[s.puchNext + 1] == 'I') && (s.asciiBuffer[s.puchNext + 2] == 'E') && (s.asciiBuffer[s.puchNext + 3] == 'W')
              && (s.asciiBuffer[s.puchNext + 4] == '='))
              {
                s.puchNext += 5;
                if (bScanVIEW)
                  throw new XmlScanException( Error.DuplicateTag, "VIEW", s.iLine);
                // VIEW: Start scan for String:
                newObject.m_VIEW = s.ScanString();
                bScanVIEW = true;
              }
              else
              { 
                if ( (s.asciiBuffer[s.puchNext] == '>')
                || ((s.asciiBuffer[s.puchNext] == '/') && (s.asciiBuffer[s.puchNext + 1] == '>')) )
                  break; // no more atributes
                s.SkipJunk();
              }
            } // not S, not SI, not T
          } // not S, but SI
        } // not S
      }
      s.sTagLast = null;
      
      bScanEndTag = true;
      if (s.asciiBuffer[s.puchNext] == '>')
        ++s.puchNext;
      else
        bScanEndTag = s.ScanEndTag();
      
      if (bScanEndTag)
      {
        s.SkipWhiteSpace();

        // SW-SYSCOND: start scan object of class SW_SYSCONDType
        s.iLastLength++;
        s.sLastNames[ s.iLastLength] = "SW-SYSCOND";
        s.AssureCapacity( 12); // SW-SYSCOND>
        if ((s.asciiBuffer[s.puchNext] == '<') && (s.asciiBuffer[s.puchNext + 1] == 'S') && (s.asciiBuffer[s.puchNext + 2] == 'W') && (s.asciiBuffer[s.puchNext + 3] == '-') && (s.asciiBuffer[s.puchNext + 4] == 'S') && (s.asciiBuffer[s.puchNext + 5] == 'Y') && (s.asciiBuffer[s.puchNext + 6] == 'S') && (s.asciiBuffer[s.puchNext + 7] == 'C') && (s.asciiBuffer[s.puchNext + 8] == 'O') && (s.asciiBuffer[s.puchNext + 9] == 'N') && (s.asciiBuffer[s.puchNext + 10] == 'D') && s.AssureRead( 11))
        {
          s.puchNext += 11; // '<SW-SYSCOND'
          bool  bScanSubDataScan;
          newObject.m_SW_SYSCOND = SW_SYSCONDType.InternalFromXml( s, out bScanSubDataScan);
          if (bScanSubDataScan)
          {
            s.AssureCapacity( 13); // SW-SYSCOND>

            if ((s.asciiBuffer[s.puchNext] != '<') || (s.asciiBuffer[s.puchNext + 1] != '/') || (s.asciiBuffer[s.puchNext + 2] != 'S') || (s.asciiBuffer[s.puchNext + 3] != 'W') || (s.asciiBuffer[s.puchNext + 4] != '-') || (s.asciiBuffer[s.puchNext + 5] != 'S') || (s.asciiBuffer[s.puchNext + 6] != 'Y') || (s.asciiBuffer[s.puchNext + 7] != 'S') || (s.asciiBuffer[s.puchNext + 8] != 'C') || (s.asciiBuffer[s.puchNext + 9] != 'O') || (s.asciiBuffer[s.puchNext + 10] != 'N') || (s.asciiBuffer[s.puchNext + 11] != 'D'))
              s.RaiseEndTagException( "SW-SYSCOND");
            s.puchNext += 12; // for next character after closing '>'
            if (s.asciiBuffer[s.puchNext] == '>')
              ++s.puchNext;
            else
              s.ScanEndTag();
          }
        }
        --s.iLastLength;
        s.SkipWhiteSpace();
        // SW-FEATURE-VARIANT-REF: start scan object of class SW_FEATURE_VARIANT_REFType
        s.iLastLength++;
        s.sLastNames[ s.iLastLength] = "SW-FEATURE-VARIANT-REF";
        s.AssureCapacity( 24); // SW-FEATURE-VARIANT-REF>
        if ((s.asciiBuffer[s.puchNext] == '<') && (s.asciiBuffer[s.puchNext + 1] == 'S') && (s.asciiBuffer[s.puchNext + 2] == 'W') && (s.asciiBuffer[s.puchNext + 3] == '-') && (s.asciiBuffer[s.puchNext + 4] == 'F') && (s.asciiBuffer[s.puchNext + 5] == 'E') && (s.asciiBuffer[s.puchNext + 6] == 'A') && (s.asciiBuffer[s.puchNext + 7] == 'T') && (s.asciiBuffer[s.puchNext + 8] == 'U') && (s.asciiBuffer[s.puchNext + 9] == 'R') && (s.asciiBuffer[s.puchNext + 10] == 'E') && (s.asciiBuffer[s.puchNext + 11] == '-') && (s.asciiBuffer[s.puchNext + 12] == 'V') && (s.asciiBuffer[s.puchNext + 13] == 'A') && (s.asciiBuffer[s.puchNext + 14] == 'R') && (s.asciiBuffer[s.puchNext + 15] == 'I') && (s.asciiBuffer[s.puchNext + 16] == 'A') && (s.asciiBuffer[s.puchNext + 17] == 'N') && (s.asciiBuffer[s.puchNext + 18] == 'T') && (s.asciiBuffer[s.puchNext + 19] == '-') && (s.asciiBuffer[s.puchNext + 20] == 'R') && (s.asciiBuffer[s.puchNext + 21] == 'E') && (s.asciiBuffer[s.puchNext + 22] == 'F') && s.AssureRead( 23))
        {
          s.puchNext += 23; // '<SW-FEATURE-VARIANT-REF'
          bool  bScanSubDataScan;
          newObject.m_SW_FEATURE_VARIANT_REF = SW_FEATURE_VARIANT_REFType.InternalFromXml( s, out bScanSubDataScan);
          if (bScanSubDataScan)
          {
            s.AssureCapacity( 25); // SW-FEATURE-VARIANT-REF>

            if ((s.asciiBuffer[s.puchNext] != '<') || (s.asciiBuffer[s.puchNext + 1] != '/') || (s.asciiBuffer[s.puchNext + 2] != 'S') || (s.asciiBuffer[s.puchNext + 3] != 'W') || (s.asciiBuffer[s.puchNext + 4] != '-') || (s.asciiBuffer[s.puchNext + 5] != 'F') || (s.asciiBuffer[s.puchNext + 6] != 'E') || (s.asciiBuffer[s.puchNext + 7] != 'A') || (s.asciiBuffer[s.puchNext + 8] != 'T') || (s.asciiBuffer[s.puchNext + 9] != 'U') || (s.asciiBuffer[s.puchNext + 10] != 'R') || (s.asciiBuffer[s.puchNext + 11] != 'E') || (s.asciiBuffer[s.puchNext + 12] != '-') || (s.asciiBuffer[s.puchNext + 13] != 'V') || (s.asciiBuffer[s.puchNext + 14] != 'A') || (s.asciiBuffer[s.puchNext + 15] != 'R') || (s.asciiBuffer[s.puchNext + 16] != 'I') || (s.asciiBuffer[s.puchNext + 17] != 'A') || (s.asciiBuffer[s.puchNext + 18] != 'N') || (s.asciiBuffer[s.puchNext + 19] != 'T') || (s.asciiBuffer[s.puchNext + 20] != '-') || (s.asciiBuffer[s.puchNext + 21] != 'R') || (s.asciiBuffer[s.puchNext + 22] != 'E') || (s.asciiBuffer[s.puchNext + 23] != 'F'))
              s.RaiseEndTagException( "SW-FEATURE-VARIANT-REF");
            s.puchNext += 24; // for next character after closing '>'
            if (s.asciiBuffer[s.puchNext] == '>')
              ++s.puchNext;
            else
              s.ScanEndTag();
          }
        }
        --s.iLastLength;
        s.SkipWhiteSpace();
      }
      else
        s.SkipWhiteSpace();
      return newObject;
    } // internal FromXml
    #endregion // create object from xml
  }
}
