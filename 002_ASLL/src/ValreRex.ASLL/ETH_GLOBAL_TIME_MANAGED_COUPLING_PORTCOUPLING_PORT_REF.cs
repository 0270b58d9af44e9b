using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTCOUPLING_PORT_REF;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTCOUPLING_PORT_REF : ARRefBase
  {
    #region Member Fields
    protected COUPLING_PORT__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    #endregion

    #region Properties
    public COUPLING_PORT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
    public string Value { get { return m_Value; } set { m_Value = value; } }
    #endregion

    #region Methods of ARRefBase
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
#if DEBUG && WRITECHECKS
		if(sTag==null)
			throw new XmlArgumentNullException("sTag");
		if(sType == null)
			throw new XmlArgumentNullException("sType");
#endif
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
      return;
    }

    internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      int xmlMaxLength = 5 + sTag.Length + 8 + 13 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 54 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)xmlMaxLength);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      if (sType != "ETH-GLOBAL-TIME-MANAGED-COUPLING-PORTCOUPLING-PORT-REF")
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ETH-GLOBAL-TIME-MANAGED-COUPLING-PORTCOUPLING-PORT-REF\"");
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      if ((int)m_DEST < 1)
        sbXml.__nb34cdb7d35bdf9c33b336216(__n684b1f225fd7a3723061e63b.gs[(int)m_DEST]);
      else
        sbXml.__nec442327ca45f6ef019f6314((uint)m_DEST);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      if (m_S != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9((string)m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_T != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9((string)m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BASE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9((string)m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9((string)m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if (m_INDEX != null)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9((string)m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      if (m_Value != null)
        sbXml.__n3a49d911419a67196df561c9((string)m_Value);
      sbXml.__n6d83278b37037cb5896dce68((string)sTag);
      return;
    }
    #endregion

    #region Static Methods
    public static ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTCOUPLING_PORT_REF FromXml(string sXml)
    {
      using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "COUPLING-PORT-REF", false))
      {
        bool bScanEndTag;
        return ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTCOUPLING_PORT_REF.gga(s, out bScanEndTag);
      }
    }

    #region Used for deserialization
    internal unsafe static ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTCOUPLING_PORT_REF gga(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
    {
      ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTCOUPLING_PORT_REF o = new ETH_GLOBAL_TIME_MANAGED_COUPLING_PORTCOUPLING_PORT_REF();
      bool bDEST;
      bool bS;
      bool bT;
      bool bBASE;
      bool bBLUEPRINT_VALUE;
      bool bINDEX;
      bDEST = false;
      bS = false;
      bT = false;
      bBASE = false;
      bBLUEPRINT_VALUE = false;
      bINDEX = false;
      for (; ; )
      {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(16);
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        if (((*(ushort*)((byte*)s.gch + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == (ushort)69)
          && ((*(long*)((byte*)s.gch + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 23644254530502724L
          | ((long)(ulong)(*(ushort*)((byte*)s.gch + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61))) == 0L)))
        {
          s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 5u);
          if (bDEST)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n01d71e31d93476399d06b252 /* tag 'DEST' specified twice. */, "DEST", s.__nc56c8504fd170a4b9af90909);
          o.m_DEST = (COUPLING_PORT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(__n684b1f225fd7a3723061e63b.gs);
          bDEST = true;
        }
        else
        {
          s.__n24ab43d3dfc57203cd8291af = "S";
          if ((*(uint*)((byte*)s.gch + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779u))
          {
            s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
            if (bS)
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n01d71e31d93476399d06b252 /* tag 'S' specified twice. */, "S", s.__nc56c8504fd170a4b9af90909);
            o.m_S = s.__n895a7a184db74916e849a5ff();
            bS = true;
          }
          else
          {
            s.__n24ab43d3dfc57203cd8291af = "T";
            if ((*(uint*)((byte*)s.gch + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780u))
            {
              s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 2u);
              if (bT)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n01d71e31d93476399d06b252 /* tag 'T' specified twice. */, "T", s.__nc56c8504fd170a4b9af90909);
              o.m_T = s.__n895a7a184db74916e849a5ff();
              bT = true;
            }
            else
            {
              s.__n24ab43d3dfc57203cd8291af = "BASE";
              if (((*(ushort*)((byte*)s.gch + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == (ushort)65)
                && ((*(long*)((byte*)s.gch + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422129879580738L
                | ((long)(ulong)(*(ushort*)((byte*)s.gch + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 61))) == 0L)))
              {
                s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 5u);
                if (bBASE)
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n01d71e31d93476399d06b252 /* tag 'BASE' specified twice. */, "BASE", s.__nc56c8504fd170a4b9af90909);
                o.m_BASE = s.__n895a7a184db74916e849a5ff();
                bBASE = true;
              }
              else
              {
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if ((((((((*(ushort*)((byte*)s.gch + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == (ushort)76)
                  && ((*(long*)((byte*)s.gch + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422138470236226L)) == 0L)
                  && ((*(long*)((byte*)s.gch + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 21955361721417808L)) == 0L)
                  && ((*(long*)((byte*)s.gch + ((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) - 18296242856329300L)) == 0L)
                  && ((*(long*)((byte*)s.gch + ((s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 17170269937664076L)) == 0L))))
                {
                  s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 16u);
                  if (bBLUEPRINT_VALUE)
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n01d71e31d93476399d06b252 /* tag 'BLUEPRINT-VALUE' specified twice. */, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                  o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                  bBLUEPRINT_VALUE = true;
                }
                else
                {
                  s.__n24ab43d3dfc57203cd8291af = "INDEX";
                  if (((*(ushort*)((byte*)s.gch + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == (ushort)78)
                    && ((*(long*)((byte*)s.gch + (s.__nfbf985a0b409cfd823ca7453 * 2)) - 19422065455923273L
                    | ((long)(ulong)(*(uint*)((byte*)s.gch + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 3997784u))) == 0L)))
                  {
                    s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 6u);
                    if (bINDEX)
                      throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__n01d71e31d93476399d06b252 /* tag 'INDEX' specified twice. */, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    o.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bINDEX = true;
                  }
                  else
                  {
                    if (((*(ushort*)((byte*)s.gch + (s.__nfbf985a0b409cfd823ca7453 * 2)) == (ushort)62)
                      || (((*(ushort*)((byte*)s.gch + (s.__nfbf985a0b409cfd823ca7453 * 2)) == (ushort)47)
                      && (*(ushort*)((byte*)s.gch + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == (ushort)62)))))
                    {
                      break;
                    }
                    s.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      if (!bDEST)
      {
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__nd6553c9c9ea091e4bb651b4f/* Missing expected required (not nullable) attribute or element: 'ETH-GLOBAL-TIME-MANAGED-COUPLING-PORTCOUPLING-PORT-REF' */, "ETH-GLOBAL-TIME-MANAGED-COUPLING-PORTCOUPLING-PORT-REF", s.__nc56c8504fd170a4b9af90909);
      }
      bScanEndTag = true;
      if (*(ushort*)((byte*)s.gch + (s.__nfbf985a0b409cfd823ca7453 * 2)) == (ushort)62)
      {
        s.__nfbf985a0b409cfd823ca7453 = (s.__nfbf985a0b409cfd823ca7453 + 1);
      }
      else
      {
        bScanEndTag = s.__nfe493f531edc16447b242354();
      }
      if (bScanEndTag)
      {
        string sbuPCData = s.__n07a82d4871b7af9b64a27f37();
        o.m_Value = sbuPCData + s.__n2b556f842dd784d15915e97c();
        s.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        s.__n5e747b5623309ecb8547ce49();
      }
      return o;
    }
    #endregion
    #endregion
  }
}
