using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UNITSType;
namespace ValreRex.MDXLL
{
  using ValreRex.Xml.Helper;
  using System.Xml.Serialization;
  using System.Xml.Schema;
  using System.Collections.Generic;
  using ValreRex.MDXLL;
  using b.e;
  public class UNITSType
  {
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected List<UNITType> m_UNIT;
      public string S
      {
        get  { return m_S; }
        set { m_S = value; }
      }
      public string SI
      {
        get  { return m_SI; }
        set { m_SI = value; }
      }
      public string T
      {
        get  { return m_T; }
        set { m_T = value; }
      }
      public string VIEW
      {
        get  { return m_VIEW; }
        set { m_VIEW = value; }
      }
      public List<UNITType> UNIT
      {
        get  { return m_UNIT; }
        set { m_UNIT = value; }
      }      public void ToXml( XmlStreamWriter sbXml, string sTag)
      {
        b.e.wx.__n27e57941036901c1dd22e0d4();
        db( sbXml, sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
      }
      internal void db( XmlStreamWriter sbXml, string sTag)
      {
        int iCapacity  = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
        sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);
        sbXml. __n34ba19e9bfdbd1b774bd8080('<');sbXml. __n34ba19e9bfdbd1b774bd8080 ( sTag);
        if( m_S != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
 sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080 ( '"');
        }

        if( m_SI != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
 sbXml.__n3a49d911419a67196df561c9(m_SI); sbXml.__n34ba19e9bfdbd1b774bd8080 ( '"');
        }

        if( m_T != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
 sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080 ( '"');
        }

        if( m_VIEW != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
 sbXml.__n3a49d911419a67196df561c9(m_VIEW); sbXml.__n34ba19e9bfdbd1b774bd8080 ( '"');
        }
sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        if (m_UNIT != null)
        {
          foreach (UNITType x in m_UNIT)
            if (x != null) x.ToXml( sbXml, "UNIT");
        }
        sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
      /// <summary>
      /// Parse class
      /// </summary>
      /// <param name="sXml">string to parse</param>
      /// <returns>class UNITSType instance</returns>
      public static UNITSType FromXml(string sXml)
      {
        b.e.wx.__n27e57941036901c1dd22e0d4();
        using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff( sXml, "UNITSType", false))
        {
          bool b;
          return dc( s, out b);
        }
      }
      internal unsafe static UNITSType dc( __n6045912dfca806d1449910ff s, out bool bScanEndTag)
      {
        UNITSType x = new UNITSType();
        bool bHasS = false;
        bool bHasSI = false;
        bool bHasT = false;
        bool bHasVIEW = false;
        while (true)
        {
          s.__n5e747b5623309ecb8547ce49();
          s.__n25847212264bcb4a2fbc2383(5);
          s.__n24ab43d3dfc57203cd8291af = "S";
          if ((*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 3997779))
          {
            s.__nfbf985a0b409cfd823ca7453 += 2u;
            if (bHasS) throw new XmlScanException(Error.NonUniqueValue, "S", s.__nc56c8504fd170a4b9af90909);
            x.m_S = s.__n895a7a184db74916e849a5ff();
            bHasS = true;
          }

          else
          {
            s.__n24ab43d3dfc57203cd8291af = "SI";
            if ((*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 4784211) && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2u] == 61)
            {
              s.__nfbf985a0b409cfd823ca7453 += 3u;
              if (bHasSI) throw new XmlScanException(Error.NonUniqueValue, "SI", s.__nc56c8504fd170a4b9af90909);
              x.m_SI = s.__n895a7a184db74916e849a5ff();
              bHasSI = true;
            }

            else
            {
              s.__n24ab43d3dfc57203cd8291af = "T";
              if ((*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 3997780))
              {
                s.__nfbf985a0b409cfd823ca7453 += 2u;
                if (bHasT) throw new XmlScanException(Error.NonUniqueValue, "T", s.__nc56c8504fd170a4b9af90909);
                x.m_T = s.__n895a7a184db74916e849a5ff();
                bHasT = true;
              }

              else
              {
                s.__n24ab43d3dfc57203cd8291af = "VIEW";
                if ((*(ulong*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 24488619331354710 | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4u] - 61)) == 0)
                {
                  s.__nfbf985a0b409cfd823ca7453 += 5u;
                  if (bHasVIEW) throw new XmlScanException(Error.NonUniqueValue, "VIEW", s.__nc56c8504fd170a4b9af90909);
                  x.m_VIEW = s.__n895a7a184db74916e849a5ff();
                  bHasVIEW = true;
                }

                else   if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62 || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 47 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u] == 62)) break;
                else s.__n81a45d805e05f83160c284ff();
              }
            }
          }
        }

        s.__n24ab43d3dfc57203cd8291af = null;
        bScanEndTag = true;
        if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62))
        {
          s.__nfbf985a0b409cfd823ca7453++;
        }

        else
        {
          bScanEndTag = s.__nfe493f531edc16447b242354();
        }

        if (bScanEndTag)
        {
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "UNIT";
          while (true)
          {
            s.__n5e747b5623309ecb8547ce49();
            s.__n25847212264bcb4a2fbc2383(6);
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 60 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u] == 85 && *(ulong*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u]) - 23644211581419605 == 0 && s.__nc8d19c0233e2ff22d8e08c18(5u))
            {
              s.__nfbf985a0b409cfd823ca7453 += 5u;
              if (x.m_UNIT == null) x.m_UNIT = new List<UNITType>();
              bool bUnitEndTag;
              x.m_UNIT.Add( UNITType.da( s, out bUnitEndTag));
              if (bUnitEndTag)
              {
                s.__n25847212264bcb4a2fbc2383(7);
                if ((*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 3080252 | *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2u]) - 23644211581419605) != 0) s.__ne0e72642323c3b9944a1ee93("UNIT");
                s.__nfbf985a0b409cfd823ca7453 += 6u;
                if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62))
                {
                  s.__nfbf985a0b409cfd823ca7453++;
                }

                else
                {
                  s.__nf4a8642634f5dd9ed1159f35();
                }

              }
            }

            else break;
          }

          if (x.m_UNIT != null) x.m_UNIT.TrimExcess();
          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
        }

        else
        {
          s.__n5e747b5623309ecb8547ce49();
        }

        return x;
      }
  }
  
public class LENGTH_EXPType
  {
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected string m_Value;
      public string S
      {
        get  { return m_S; }
        set { m_S = value; }
      }
      public string SI
      {
        get  { return m_SI; }
        set { m_SI = value; }
      }
      public string T
      {
        get  { return m_T; }
        set { m_T = value; }
      }
      public string VIEW
      {
        get  { return m_VIEW; }
        set { m_VIEW = value; }
      }
      public string Value
      {
        get  { return m_Value; }
        set { m_Value = value; }
      }      public void ToXml( XmlStreamWriter sbXml, string sTag)
      {
        b.e.wx.__n27e57941036901c1dd22e0d4();
        dd( sbXml, sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
      }
      internal void dd( XmlStreamWriter sbXml, string sTag)
      {
        int iCapacity  = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
        sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);
        sbXml. __n34ba19e9bfdbd1b774bd8080('<');sbXml. __n34ba19e9bfdbd1b774bd8080 ( sTag);
        if( m_S != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
 sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080 ( '"');
        }

        if( m_SI != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
 sbXml.__n3a49d911419a67196df561c9(m_SI); sbXml.__n34ba19e9bfdbd1b774bd8080 ( '"');
        }

        if( m_T != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
 sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080 ( '"');
        }

        if( m_VIEW != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
 sbXml.__n3a49d911419a67196df561c9(m_VIEW); sbXml.__n34ba19e9bfdbd1b774bd8080 ( '"');
        }
        sbXml.__n34ba19e9bfdbd1b774bd8080('>');
        if( m_Value != null ) sbXml.__n3a49d911419a67196df561c9(m_Value);
        sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
      /// <summary>
      /// Parse class
      /// </summary>
      /// <param name="sXml">string to parse</param>
      /// <returns>class LENGTH_EXPType instance</returns>
      public static LENGTH_EXPType FromXml(string sXml)
      {
        b.e.wx.__n27e57941036901c1dd22e0d4();
        using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff( sXml, "LENGTH-EXPType", false))
        {
          bool b;
          return de( s, out b);
        }
      }
      internal unsafe static LENGTH_EXPType de( __n6045912dfca806d1449910ff s, out bool bScanEndTag)
      {
        LENGTH_EXPType x = new LENGTH_EXPType();
        bool bHasS = false;
        bool bHasSI = false;
        bool bHasT = false;
        bool bHasVIEW = false;
        while (true)
        {
          s.__n5e747b5623309ecb8547ce49();
          s.__n25847212264bcb4a2fbc2383(5);
          s.__n24ab43d3dfc57203cd8291af = "S";
          if ((*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 3997779))
          {
            s.__nfbf985a0b409cfd823ca7453 += 2u;
            if (bHasS) throw new XmlScanException(Error.NonUniqueValue, "S", s.__nc56c8504fd170a4b9af90909);
            x.m_S = s.__n895a7a184db74916e849a5ff();
            bHasS = true;
          }

          else
          {
            s.__n24ab43d3dfc57203cd8291af = "SI";
            if ((*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 4784211) && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2u] == 61)
            {
              s.__nfbf985a0b409cfd823ca7453 += 3u;
              if (bHasSI) throw new XmlScanException(Error.NonUniqueValue, "SI", s.__nc56c8504fd170a4b9af90909);
              x.m_SI = s.__n895a7a184db74916e849a5ff();
              bHasSI = true;
            }

            else
            {
              s.__n24ab43d3dfc57203cd8291af = "T";
              if ((*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 3997780))
              {
                s.__nfbf985a0b409cfd823ca7453 += 2u;
                if (bHasT) throw new XmlScanException(Error.NonUniqueValue, "T", s.__nc56c8504fd170a4b9af90909);
                x.m_T = s.__n895a7a184db74916e849a5ff();
                bHasT = true;
              }

              else
              {
                s.__n24ab43d3dfc57203cd8291af = "VIEW";
                if ((*(ulong*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 24488619331354710 | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4u] - 61)) == 0)
                {
                  s.__nfbf985a0b409cfd823ca7453 += 5u;
                  if (bHasVIEW) throw new XmlScanException(Error.NonUniqueValue, "VIEW", s.__nc56c8504fd170a4b9af90909);
                  x.m_VIEW = s.__n895a7a184db74916e849a5ff();
                  bHasVIEW = true;
                }

                else   if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62 || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 47 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u] == 62)) break;
                else s.__n81a45d805e05f83160c284ff();
              }
            }
          }
        }

        s.__n24ab43d3dfc57203cd8291af = null;
        bScanEndTag = true;
        if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62))
        {
          s.__nfbf985a0b409cfd823ca7453++;
        }

        else
        {
          bScanEndTag = s.__nfe493f531edc16447b242354();
        }

        if (bScanEndTag)
        {
          string sText = s.__n07a82d4871b7af9b64a27f37();
          x.m_Value = sText + s.__n2b556f842dd784d15915e97c();
          s.__n5e747b5623309ecb8547ce49();
        }

        else
        {
          s.__n5e747b5623309ecb8547ce49();
        }

        return x;
      }
  }
  
public class MASS_EXPType
  {
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected string m_Value;
      public string S
      {
        get  { return m_S; }
        set { m_S = value; }
      }
      public string SI
      {
        get  { return m_SI; }
        set { m_SI = value; }
      }
      public string T
      {
        get  { return m_T; }
        set { m_T = value; }
      }
      public string VIEW
      {
        get  { return m_VIEW; }
        set { m_VIEW = value; }
      }
      public string Value
      {
        get  { return m_Value; }
        set { m_Value = value; }
      }      public void ToXml( XmlStreamWriter sbXml, string sTag)
      {
        b.e.wx.__n27e57941036901c1dd22e0d4();
        df( sbXml, sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
      }
      internal void df( XmlStreamWriter sbXml, string sTag)
      {
        int iCapacity  = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
        sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);
        sbXml. __n34ba19e9bfdbd1b774bd8080('<');sbXml. __n34ba19e9bfdbd1b774bd8080 ( sTag);
        if( m_S != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
 sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080 ( '"');
        }

        if( m_SI != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
 sbXml.__n3a49d911419a67196df561c9(m_SI); sbXml.__n34ba19e9bfdbd1b774bd8080 ( '"');
        }

        if( m_T != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
 sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080 ( '"');
        }

        if( m_VIEW != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
 sbXml.__n3a49d911419a67196df561c9(m_VIEW); sbXml.__n34ba19e9bfdbd1b774bd8080 ( '"');
        }
        sbXml.__n34ba19e9bfdbd1b774bd8080('>');
        if( m_Value != null ) sbXml.__n3a49d911419a67196df561c9(m_Value);
        sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
      /// <summary>
      /// Parse class
      /// </summary>
      /// <param name="sXml">string to parse</param>
      /// <returns>class MASS_EXPType instance</returns>
      public static MASS_EXPType FromXml(string sXml)
      {
        b.e.wx.__n27e57941036901c1dd22e0d4();
        using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff( sXml, "MASS-EXPType", false))
        {
          bool b;
          return dg( s, out b);
        }
      }
      internal unsafe static MASS_EXPType dg( __n6045912dfca806d1449910ff s, out bool bScanEndTag)
      {
        MASS_EXPType x = new MASS_EXPType();
        bool bHasS = false;
        bool bHasSI = false;
        bool bHasT = false;
        bool bHasVIEW = false;
        while (true)
        {
          s.__n5e747b5623309ecb8547ce49();
          s.__n25847212264bcb4a2fbc2383(5);
          s.__n24ab43d3dfc57203cd8291af = "S";
          if ((*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 3997779))
          {
            s.__nfbf985a0b409cfd823ca7453 += 2u;
            if (bHasS) throw new XmlScanException(Error.NonUniqueValue, "S", s.__nc56c8504fd170a4b9af90909);
            x.m_S = s.__n895a7a184db74916e849a5ff();
            bHasS = true;
          }

          else
          {
            s.__n24ab43d3dfc57203cd8291af = "SI";
            if ((*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 4784211) && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2u] == 61)
            {
              s.__nfbf985a0b409cfd823ca7453 += 3u;
              if (bHasSI) throw new XmlScanException(Error.NonUniqueValue, "SI", s.__nc56c8504fd170a4b9af90909);
              x.m_SI = s.__n895a7a184db74916e849a5ff();
              bHasSI = true;
            }

            else
            {
              s.__n24ab43d3dfc57203cd8291af = "T";
              if ((*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) == 3997780))
              {
                s.__nfbf985a0b409cfd823ca7453 += 2u;
                if (bHasT) throw new XmlScanException(Error.NonUniqueValue, "T", s.__nc56c8504fd170a4b9af90909);
                x.m_T = s.__n895a7a184db74916e849a5ff();
                bHasT = true;
              }

              else
              {
                s.__n24ab43d3dfc57203cd8291af = "VIEW";
                if ((*(ulong*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]) - 24488619331354710 | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4u] - 61)) == 0)
                {
                  s.__nfbf985a0b409cfd823ca7453 += 5u;
                  if (bHasVIEW) throw new XmlScanException(Error.NonUniqueValue, "VIEW", s.__nc56c8504fd170a4b9af90909);
                  x.m_VIEW = s.__n895a7a184db74916e849a5ff();
                  bHasVIEW = true;
                }

                else   if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62 || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 47 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u] == 62)) break;
                else s.__n81a45d805e05f83160c284ff();
              }
            }
          }
        }

        s.__n24ab43d3dfc57203cd8291af = null;
        bScanEndTag = true;
        if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62))
        {
          s.__nfbf985a0b409cfd823ca7453++;
        }

        else
        {
          bScanEndTag = s.__nfe493f531edc16447b242354();
        }

        if (bScanEndTag)
        {
          string sText = s.__n07a82d4871b7af9b64a27f37();
          x.m_Value = sText + s.__n2b556f842dd784d15915e97c();
          s.__n5e747b5623309ecb8547ce49();
        }

        else
        {
          s.__n5e747b5623309ecb8547ce49();
        }

        return x;
      }
  }
  
}
