/*
 * Reads and writes one SOFTWARE-CLUSTER-DOIP-DIAGNOSTIC-ADDRESS element, which holds an
 * address-semantics enum and a positive integer as optional children. Writing goes through ToXml
 * into _ToXml. _ToXml emits the start tag with the S and T attributes when they are set, then each
 * non-null child through that child's own ToXml, then the end tag. Reading goes through FromXml,
 * which takes attributes in any order and then the two children in a fixed order. It hands each
 * child's body to that type's FromXml and checks the child's closing tag itself. Both public entry
 * points call VToolbox.INSTANCE.require() first.
 */
using XmlDocScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS : ARObjectBase
  {
    /// <summary>
    /// Both child fields start null. A null child is left out on write, and FromXml leaves a field
    /// null when its tag is missing.
    /// </summary>
    protected SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM m_ADDRESS_SEMANTICS;
    protected POSITIVE_INTEGER m_DIAGNOSTIC_ADDRESS;
    public SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM ADDRESS_SEMANTICS
    {
      get
      {
        return m_ADDRESS_SEMANTICS;
      }
      set
      {
        m_ADDRESS_SEMANTICS = value;
      } // set
    } // ADDRESS_SEMANTICS
    public POSITIVE_INTEGER DIAGNOSTIC_ADDRESS
    {
      get
      {
        return m_DIAGNOSTIC_ADDRESS;
      }
      set
      {
        m_DIAGNOSTIC_ADDRESS = value;
      } // set
    } // DIAGNOSTIC_ADDRESS
    /// <summary>
    /// _ToXml writes no trailing line break, so this adds CR LF after the end tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      _ToXml(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    } // ToXml

    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate passed to CheckCount before any output, with S and T values counted at 8 per
      // character. With a 20-character sTag and null S and T: 5+20+5+5+40 = 75, plus 12 gives 87.
      int iCount = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 * 5;
      iCount += 6 + 6;
      sbXml.CheckCount((uint)iCount);

      sbXml.Write('<');
      sbXml.Write(sTag);
      // When the caller passes this class's own type name, the xsi:type attribute is left out.
      if (sType != "SOFTWARE-CLUSTER-DOIP-DIAGNOSTIC-ADDRESS")
      {
        sbXml.Write(" xsi:type=\"SOFTWARE-CLUSTER-DOIP-DIAGNOSTIC-ADDRESS\"");
      }
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.Write(m_S, false);
        sbXml.Write('"');
      }
      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.Write(m_T, false);
        sbXml.Write('"');
      }
      sbXml.Write('>', '\r', '\n');
      // Children are written in this fixed order, which is the order FromXml reads them in; a null
      // child is skipped entirely.
      if (m_ADDRESS_SEMANTICS != null)
      {
        m_ADDRESS_SEMANTICS.ToXml(sbXml, "ADDRESS-SEMANTICS", "SOFTWARE-CLUSTER-DIAGNOSTIC-ADDRESS-SEMANTICS-ENUM");
      }
      if (m_DIAGNOSTIC_ADDRESS != null)
      {
        m_DIAGNOSTIC_ADDRESS.ToXml(sbXml, "DIAGNOSTIC-ADDRESS", "POSITIVE-INTEGER");
      }

      sbXml.EndTag(sTag);
    } // _ToXml


    public static SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The scanner is disposed on return, and the flag saying whether a body followed is
      // discarded.
      using (XmlDocScanner s = new XmlDocScanner(sXml, "SOFTWARE-CLUSTER-DOIP-DIAGNOSTIC-ADDRESS", false))
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    } // FromXml
    /// <summary>
    /// Reads attributes and then children from the scanner's current position. bScanEndTag tells
    /// the caller whether children were scanned; it is false when ScanLongTagEnd returns false.
    /// </summary>
    internal static unsafe SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS FromXml(XmlDocScanner s, out bool bScanEndTag)
    {
      SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS ro = new SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS();
      bool bHasS = false;
      bool bHasT = false;
      // Each pass handles one attribute, so attributes may come in any order. A second S or T
      // throws AttributeSetDouble with the current line, and any other attribute goes to
      // SkipUnknownAttribute.
      while (true)
      {
        s.CheckLongTags();
        s.CheckCount(2);
        s.sExpectedNextTag = "S";
        if (*(uint*)&s._pb16[s._si] == 3997779)
        {
          s._si += 2;
          if (bHasS)
          {
            throw new XmlScanException(Error.AttributeSetDouble, "S", s.line);
          }
          else
          {
            ro.m_S = s.ScanAttributeValue();
            bHasS = true;
          }
        }
        else
        {
          s.sExpectedNextTag = "T";
          if (*(uint*)&s._pb16[s._si] == 3997780)
          {
            s._si += 2;
            if (bHasT)
            {
              throw new XmlScanException(Error.AttributeSetDouble, "T", s.line);
            }
            else
            {
              ro.m_T = s.ScanAttributeValue();
              bHasT = true;
            }
          }
          else if (s._pb16[s._si] == 62 || (s._pb16[s._si] == 47 && s._pb16[s._si + 1] == 62))
          {
            // Leaves the loop without consuming the tested characters; they are handled right
            // after.
            break;
          }
          else
          {
            s.SkipUnknownAttribute();
          }
        }
      } // while (true)
      // Clears the expectation set during the attribute scan.
      s.sExpectedNextTag = null;

      bScanEndTag = true;
      // A single matching character is consumed and children follow. Otherwise ScanLongTagEnd
      // decides, and a false result means both fields stay null.
      if (s._pb16[s._si] == 62)
      {
        s._si++;
      }
      else
      {
        bScanEndTag = s.ScanLongTagEnd();
      }

      if (bScanEndTag)
      {
        // Each child attempt pushes its name onto ltList through ltidx and pops it afterwards,
        // whether the child was present or not.
        s.CheckLongTags();
        s.ltidx++;
        s.ltList[s.ltidx] = "ADDRESS-SEMANTICS";
        s.CheckCount(19);
        // Because && short-circuits, the single-character tests run first and the long comparisons
        // and CheckTagStart run only after they pass. On no match, m_ADDRESS_SEMANTICS stays null.
        if (s._pb16[s._si] == '<' && s._pb16[s._si + 1] == 'A' && *(long*)&s._pb16[s._si + 1] == 23081240152506433 && *(long*)&s._pb16[s._si + 5] == 12666730439704645 && *(long*)&s._pb16[s._si + 9] == 18296204203196499 && *(long*)&s._pb16[s._si + 13] == 18859136977731662 && (ushort)*(s._pb16 + s._si + 17) == 83 && s.CheckTagStart(18))
        {
          s._si += 18;
          bool bHasCurrent;
          ro.m_ADDRESS_SEMANTICS = SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM.FromXml(s, out bHasCurrent);
          // The closing tag is matched here only when the child reports a body. A mismatch goes to
          // ScanLongTagEndError, and a bad final character goes to ScanTagEndError.
          if (bHasCurrent)
          {
            s.CheckCount(20);
            if (*(uint*)&s._pb16[s._si] != 3080252 || *(long*)&s._pb16[s._si + 2] != 23081240152506433 || *(long*)&s._pb16[s._si + 6] != 12666730439704645 || *(long*)&s._pb16[s._si + 10] != 18296204203196499 || *(long*)&s._pb16[s._si + 14] != 18859136977731662 || (ushort)*(s._pb16 + s._si + 18) != 83)
            {
              s.ScanLongTagEndError("ADDRESS-SEMANTICS");
            }
            s._si += 19;

            if (*(ushort*)&s._pb16[s._si] == '>')
            {
              s._si++;
            }
            else
            {
              s.ScanTagEndError();
            }
          } // end bHasCurrent
        }
        s.ltidx--;

        s.CheckLongTags();
        s.ltidx++;
        s.ltList[s.ltidx] = "DIAGNOSTIC-ADDRESS";
        s.CheckCount(20);
        // This is tried only after ADDRESS-SEMANTICS. If DIAGNOSTIC-ADDRESS comes first in the
        // input, it is read here and a following ADDRESS-SEMANTICS is not read by this method.
        if (s._pb16[s._si] == '<' && s._pb16[s._si + 1] == 'D' && *(long*)&s._pb16[s._si + 1] == 19985002524115012 && *(long*)&s._pb16[s._si + 5] == 23644254531158094 && *(long*)&s._pb16[s._si + 9] == 18296066764111945 && *(long*)&s._pb16[s._si + 13] == 19422125584810052 && *(uint*)&s._pb16[s._si + 17] == 5439571 && s.CheckTagStart(19))
        {
          s._si += 19;
          bool bHasCurrent;
          ro.m_DIAGNOSTIC_ADDRESS = POSITIVE_INTEGER.FromXml(s, out bHasCurrent);
          if (bHasCurrent)
          {
            s.CheckCount(21);
            if (*(uint*)&s._pb16[s._si] != 3080252 || *(long*)&s._pb16[s._si + 2] != 19985002524115012 || *(long*)&s._pb16[s._si + 6] != 23644254531158094 || *(long*)&s._pb16[s._si + 10] != 18296066764111945 || *(long*)&s._pb16[s._si + 14] != 19422125584810052 || *(uint*)&s._pb16[s._si + 18] != 5439571)
            {
              s.ScanLongTagEndError("DIAGNOSTIC-ADDRESS");
            }
            s._si += 20;

            if (*(ushort*)&s._pb16[s._si] == '>')
            {
              s._si++;
            }
            else
            {
              s.ScanTagEndError();
            }
          } // end bHasCurrent
        }
        s.ltidx--;

        s.CheckLongTags();
      }
      else
      {
        s.CheckLongTags();
      }



      // ro is returned even when children were absent, so callers must expect null properties.
      return ro;
    } // FromXml
  }
}
