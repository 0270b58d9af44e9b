/*
 * Maps one SOFTWARE-CONTEXT element, which carries two optional STRING children, between objects
 * and XML text. ToXml delegates to _ToXml, which writes the start tag, S and T when set, INPUT and
 * then STATE when non-null, and the end tag. FromXml scans attributes in any order, then tries
 * INPUT and then STATE. It hands each body to STRING.FromXml and matches the closing tag itself.
 * The scanner's ltList and ltidx hold the child name being read, and they are restored after each
 * attempt.
 */
using XmlDocScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CONTEXT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SOFTWARE_CONTEXT : ARObjectBase
  {
    /// <summary>
    /// Either child may be null. A null child is not written, and FromXml leaves it null when its
    /// tag is missing.
    /// </summary>
    protected STRING m_INPUT;
    protected STRING m_STATE;
    public STRING INPUT
    {
      get
      {
        return m_INPUT;
      }
      set
      {
        m_INPUT = value;
      } // set
    } // INPUT
    public STRING STATE
    {
      get
      {
        return m_STATE;
      }
      set
      {
        m_STATE = value;
      } // set
    } // STATE
    /// <summary>
    /// Adds the CR LF after the element that _ToXml alone does not write.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      _ToXml(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    } // ToXml

    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimate for CheckCount, where the final term is 8 per child. With a 16-character sTag, a
      // 3-character S value and no T: 5+16+5+24+5+0+16 = 71, plus 12 gives 83.
      int iCount = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 * 2;
      iCount += 6 + 6;
      sbXml.CheckCount((uint)iCount);

      sbXml.Write('<');
      sbXml.Write(sTag);
      // xsi:type is written only when sType is not this class's own name.
      if (sType != "SOFTWARE-CONTEXT")
      {
        sbXml.Write(" xsi:type=\"SOFTWARE-CONTEXT\"");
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
      // INPUT is written before STATE, matching the order FromXml reads them in.
      if (m_INPUT != null)
      {
        m_INPUT.ToXml(sbXml, "INPUT", "STRING");
      }
      if (m_STATE != null)
      {
        m_STATE.ToXml(sbXml, "STATE", "STRING");
      }

      sbXml.EndTag(sTag);
    } // _ToXml


    public static SOFTWARE_CONTEXT FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The root name given here is the element the scanner is created for. The body flag from the
      // inner FromXml is dropped.
      using (XmlDocScanner s = new XmlDocScanner(sXml, "SOFTWARE-CONTEXT", false))
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    } // FromXml
    internal static unsafe SOFTWARE_CONTEXT FromXml(XmlDocScanner s, out bool bScanEndTag)
    {
      SOFTWARE_CONTEXT ro = new SOFTWARE_CONTEXT();
      bool bHasS = false;
      bool bHasT = false;
      // Reads attributes until the break branch matches. S and T may each occur only once, or
      // AttributeSetDouble is thrown; any other attribute is skipped.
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
            break;
          }
          else
          {
            s.SkipUnknownAttribute();
          }
        }
      } // while (true)
      s.sExpectedNextTag = null;

      bScanEndTag = true;
      // One matching character is consumed and children are read. Otherwise ScanLongTagEnd
      // decides, and a false result means no children and bScanEndTag false for the caller.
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
        s.CheckLongTags();
        s.ltidx++;
        s.ltList[s.ltidx] = "INPUT";
        s.CheckCount(7);
        // The literal characters are tested first, then the packed constants, and CheckTagStart(6)
        // last. A failed match leaves m_INPUT null.
        if (s._pb16[s._si] == '<' && s._pb16[s._si + 1] == 'I' && *(long*)&s._pb16[s._si + 1] == 23925716622901321 && (ushort)*(s._pb16 + s._si + 5) == 84 && s.CheckTagStart(6))
        {
          s._si += 6;
          bool bHasCurrent;
          ro.m_INPUT = STRING.FromXml(s, out bHasCurrent);
          // Only when STRING.FromXml reports content is the closing tag checked, 7 characters
          // skipped and one more character tested. Mismatches go to ScanLongTagEndError or
          // ScanTagEndError.
          if (bHasCurrent)
          {
            s.CheckCount(8);
            if (*(uint*)&s._pb16[s._si] != 3080252 || *(long*)&s._pb16[s._si + 2] != 23925716622901321 || (ushort)*(s._pb16 + s._si + 6) != 84)
            {
              s.ScanLongTagEndError("INPUT");
            }
            s._si += 7;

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
        // Pops the name pushed above even when INPUT was absent.
        s.ltidx--;

        s.CheckLongTags();
        s.ltidx++;
        s.ltList[s.ltidx] = "STATE";
        s.CheckCount(7);
        // STATE is tried only after INPUT, so it must come second to be read here.
        if (s._pb16[s._si] == '<' && s._pb16[s._si + 1] == 'S' && *(long*)&s._pb16[s._si + 1] == 23644177222074451 && (ushort)*(s._pb16 + s._si + 5) == 69 && s.CheckTagStart(6))
        {
          s._si += 6;
          bool bHasCurrent;
          ro.m_STATE = STRING.FromXml(s, out bHasCurrent);
          if (bHasCurrent)
          {
            s.CheckCount(8);
            if (*(uint*)&s._pb16[s._si] != 3080252 || *(long*)&s._pb16[s._si + 2] != 23644177222074451 || (ushort)*(s._pb16 + s._si + 6) != 69)
            {
              s.ScanLongTagEndError("STATE");
            }
            s._si += 7;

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



      // Missing children leave null properties on the returned object.
      return ro;
    } // FromXml
  }
}
