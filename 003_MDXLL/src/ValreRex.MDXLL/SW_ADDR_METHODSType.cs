using ValreRex.Xml.Dialects.File_SW_ADDR_METHODSType;
namespace ValreRex.MDXLL
{
  public class SW_ADDR_METHODSType
  {
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;

    protected System.Collections.Generic.List<SW_ADDR_METHODType> m_SW_ADDR_METHOD;

    public string S { get { return m_S; } set { m_S = value; } }
    public string SI { get { return m_SI; } set { m_SI = value; } }
    public string T { get { return m_T; } set { m_T = value; } }
    public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }

    public System.Collections.Generic.List<SW_ADDR_METHODType> SW_ADDR_METHOD { get => m_SW_ADDR_METHOD; set => m_SW_ADDR_METHOD = value; }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      b.e.wx.__n27e57941036901c1dd22e0d4(); // Parsing Contract
      mj(sbXml, sTag);

      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void mj(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      int sTagLength = sTag.Length;

      int iBuf = 1 + //'<'
                 sTagLength + //'Tag'
                 5 + //' S="' or '>\r\n'
                 (m_S == null ? 0 : m_S.Length * 8) + 1 + //'m_S' '"'
                 6 + //' SI="'
                 (m_SI == null ? 0 : m_SI.Length * 8) + 1 + //'m_SI' '"'
                 5 + //' T="'
                 (m_T == null ? 0 : m_T.Length * 8) + 1 + //'m_T' '"'
                 8 + //' VIEW="'
                 (m_VIEW == null ? 0 : m_VIEW.Length * 8) + 1 + //'m_VIEW' '"'
                 0;
      sbXml.__n25847212264bcb4a2fbc2383((uint)iBuf);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      {
        if (m_S != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
          sbXml.__n3a49d911419a67196df561c9(m_S);
          sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
        }
        if (m_SI != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
          sbXml.__n3a49d911419a67196df561c9(m_SI);
          sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
        }
        if (m_T != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
          sbXml.__n3a49d911419a67196df561c9(m_T);
          sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
        }
        if (m_VIEW != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
          sbXml.__n3a49d911419a67196df561c9(m_VIEW);
          sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
        }
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      
        if (m_SW_ADDR_METHOD != null)
        {
          foreach (SW_ADDR_METHODType elem in m_SW_ADDR_METHOD)
          {
            if (elem != null)
              elem.ToXml(sbXml, "SW-ADDR-METHOD");
          }
        }

        sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
    }

    public static SW_ADDR_METHODSType FromXml(string sXml)
    {
      b.e.wx.__n27e57941036901c1dd22e0d4(); // Parsing Contract
      using (global::Native.XmlStreamScanner xmlScan = new global::Native.XmlStreamScanner(sXml, "SW-ADDR-METHODSType", false))
      {
        return mk(xmlScan, out bool bScanEndTag); // Parsing Engine
      }
    }

    internal static unsafe SW_ADDR_METHODSType mk(global::Native.XmlStreamScanner s, out bool bScanEndTag) // Xml-Scanner
    {
      SW_ADDR_METHODSType _SW_ADDR_METHODSType = new SW_ADDR_METHODSType();

        bool bCon1 = false;
        bool bCon2 = false;
        bool bCon3 = false;
        bool bCon4 = false;

        while (true)
        {
          s.__n5e747b5623309ecb8547ce49();

          s.__n25847212264bcb4a2fbc2383(5);
          s.__n24ab43d3dfc57203cd8291af = "S";
          if (*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 3997779)
          { // "S="
            s.__nfbf985a0b409cfd823ca7453 += 2;
            if (bCon1)
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
            bCon1 = true;
            _SW_ADDR_METHODSType.m_S = s.__n895a7a184db74916e849a5ff();
            continue;
          }

          s.__n24ab43d3dfc57203cd8291af = "SI";
          if (*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 4784211 && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) == 61)
          { // "SI="
            s.__nfbf985a0b409cfd823ca7453 += 3;
            if (bCon2)
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "SI", s.__nc56c8504fd170a4b9af90909);
            bCon2 = true;
            _SW_ADDR_METHODSType.m_SI = s.__n895a7a184db74916e849a5ff();
            continue;
          }

          s.__n24ab43d3dfc57203cd8291af = "T";
          if (*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 3997780)
          { // "T="
            s.__nfbf985a0b409cfd823ca7453 += 2;
            if (bCon3)
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
            bCon3 = true;
            _SW_ADDR_METHODSType.m_T = s.__n895a7a184db74916e849a5ff();
            continue;
          }

          s.__n24ab43d3dfc57203cd8291af = "VIEW";
          if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 86
            && ((*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
                - 0x0057004500490056L) // "VIEW"
                | (long)(*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4)) - 61)) // "="
                == 0)
          { // "VIEW="
            s.__nfbf985a0b409cfd823ca7453 += 5;
            if (bCon4)
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "VIEW", s.__nc56c8504fd170a4b9af90909);
            bCon4 = true;
            _SW_ADDR_METHODSType.m_VIEW = s.__n895a7a184db74916e849a5ff();
            continue;
          }


          if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 62 // ">"
            || (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 47 // "/"
             && *((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) == 62))
          {
            break;
          }

          s.__n81a45d805e05f83160c284ff();
        }

        s.__n24ab43d3dfc57203cd8291af = null;

        // ">"
        if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 62)
        {
          s.__nfbf985a0b409cfd823ca7453++;
          bScanEndTag = true;
        }
        else
        {
          bScanEndTag = s.__nfe493f531edc16447b242354();
        }

        if (bScanEndTag)
        {
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-ADDR-METHOD";

          // Content Model
          while (true)
          {
            s.__n5e747b5623309ecb8547ce49();

            s.__n25847212264bcb4a2fbc2383(16);
            // "<SW-ADDR-METHOD"
            if (((*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 60)
              && (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) == 83)
              && ((*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1))
                      - 0x0041002D00570053L // "SW-A"
                      | *((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5))
                      - 0x002D005200440044L // "DDR-"
                      | *((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9))
                      - 0x004800540045004DL // "METH"
                      | ((long)(ulong)(*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13))
                                 - 0x0044004Fu)) // "OD"
                                ) == 0)
              && s.__nc8d19c0233e2ff22d8e08c18(15)))
            { // "<SW-ADDR-METHOD"
              s.__nfbf985a0b409cfd823ca7453 += 15;

              if (_SW_ADDR_METHODSType.m_SW_ADDR_METHOD == null)
                _SW_ADDR_METHODSType.m_SW_ADDR_METHOD = new System.Collections.Generic.List<ValreRex.MDXLL.SW_ADDR_METHODType>();
              _SW_ADDR_METHODSType.m_SW_ADDR_METHOD.Add(SW_ADDR_METHODType.mi(s, out bool b));
              
              if (b)
              {
                s.__n25847212264bcb4a2fbc2383(17);
                // "</SW-ADDR-METHOD"
                if (((long)(ulong)(*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453))
                        - 0x002F003Cu) // "</"
                        | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2))
                        - 0x0041002D00570053L) // "SW-A"
                        | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6))
                        - 0x002D005200440044L) // "DDR-"
                        | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10))
                        - 0x004800540045004DL) // "METH"
                        | ((long)(ulong)(*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14))
                                   - 0x0044004Fu)) // "OD"
                                  ) != 0)
                { // "</SW-ADDR-METHOD"
                  s.__ne0e72642323c3b9944a1ee93("SW-ADDR-METHOD"); // Improper occurrence of 'SW-ADDR-METHOD'
                }
                s.__nfbf985a0b409cfd823ca7453 += 16;

                // ">"
                if (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 62)
                { // ">"
                  s.__nfbf985a0b409cfd823ca7453++;
                }
                else
                {
                  s.__nf4a8642634f5dd9ed1159f35();
                }
              }
              continue;
            }
            break;
          }

          if (_SW_ADDR_METHODSType.m_SW_ADDR_METHOD != null)
            _SW_ADDR_METHODSType.m_SW_ADDR_METHOD.TrimExcess();

          s.__n422bc3492ff34cb974613531--;

          // Ignored Xml-Whitespace
          s.__n5e747b5623309ecb8547ce49();
        }
        else
        {
          // Ignored Xml-Whitespace
          s.__n5e747b5623309ecb8547ce49();
        }

      return _SW_ADDR_METHODSType;
    }
  }
} // ValreRex.MDXLL
