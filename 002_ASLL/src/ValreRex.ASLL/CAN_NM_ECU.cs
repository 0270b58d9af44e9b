/*
 * Writes a CAN-NM-ECU element to XML and reads it back. ToXml wraps AppendXml, which writes the
 * open tag with an optional xsi:type and optional S and T attributes. It then writes the single
 * NM-REPEAT-MSG-INDICATION-ENABLED child through BOOLEAN.ToXml, and finally the end tag. FromXml
 * builds a scanner over a string and hands it to ScanXml. ScanXml reads S and T in any order and
 * skips unknown attributes. It then reads the optional child, pushing and popping that child's
 * name on the scanner's path stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_ECU;
using ValreRex.Xml.Helper;


#nullable disable
namespace ValreRex.ASLL
{
  public partial class CAN_NM_ECU : ARObjectBase
  {
    /// <summary>
    /// Stays null when the element has no NM-REPEAT-MSG-INDICATION-ENABLED child; AppendXml then
    /// writes no child for it.
    /// </summary>
    protected BOOLEAN m_NM_REPEAT_MSG_INDICATION_ENABLED;

    public BOOLEAN NM_REPEAT_MSG_INDICATION_ENABLED
    {
      get => m_NM_REPEAT_MSG_INDICATION_ENABLED;
      set => m_NM_REPEAT_MSG_INDICATION_ENABLED = value;
    }

    /// <summary>
    /// AppendXml writes no trailing line break, so this public entry adds one after the end tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      XmlRuntime.Check();
      AppendXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void AppendXml(
      XmlStreamWriter sbXml,
      string sTag,
      string sType)
    {
      // Reserves space before writing: fixed counts for punctuation and names, plus eight per
      // character of S and T ahead of AppendEscaped. Example: tag "ECU" (3 chars), S "ab", T null
      // gives 5+3+5+16+5+0+10+12 = 56.
      int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 10 + 12;
      sbXml.EnsureCapacity((uint) capacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's declared type differs from this
      // element's own type name.
      if (sType != "CAN-NM-ECU")
        sbXml.Append(" xsi:type=\"CAN-NM-ECU\"");
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      sbXml.Append('>', '\r', '\n');
      // A null child is left out entirely rather than written as an empty element.
      if (m_NM_REPEAT_MSG_INDICATION_ENABLED != null)
        m_NM_REPEAT_MSG_INDICATION_ENABLED.ToXml(sbXml, "NM-REPEAT-MSG-INDICATION-ENABLED", "BOOLEAN");
      sbXml.StandardEndTag(sTag);
    }

    public static CAN_NM_ECU FromXml(string sXml)
    {
      XmlRuntime.Check();
      // The using block disposes the scanner whether ScanXml returns or throws; the end-tag flag
      // is discarded here.
      using (XmlScanner xmlScanner = new XmlScanner(sXml, "CAN-NM-ECU", false))
      {
        bool bScanEndTag;
        return ScanXml(xmlScanner, out bScanEndTag);
      }
    }

    /// <summary>
    /// Reads attributes from the scanner's current position until the tag closes. Only when
    /// bScanEndTag comes out true does it try to read the child. The child is optional: if its
    /// start tag is not found, the field stays null.
    /// </summary>
    internal static unsafe CAN_NM_ECU ScanXml(
      XmlScanner s,
      out bool bScanEndTag)
    {
      CAN_NM_ECU canNmEcu = new CAN_NM_ECU();
      // flag1 and flag2 record whether S and T were already read, so a repeated attribute raises
      // AttributeAlreadyScanned.
      bool flag1 = false;
      bool flag2 = false;
      while (true)
      {
        s.EnsurePath();
        s.ExpandNsCache(2);
        s.m_sCurrentName = "S";
        // m_uiIdx counts two-byte chars, so the byte offset is twice the index; two chars are
        // compared at once against a packed constant and consumed on a match.
        if (*(uint*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) == 3997779U)
        {
          s.m_uiIdx += 2U;
          if (flag1)
            throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "S", s.m_iLine);
          canNmEcu.m_S = s.AttemptUnescapedStringWithoutUnescape();
          flag1 = true;
        }
        else
        {
          s.m_sCurrentName = "T";
          if (*(uint*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) == 3997780U)
          {
            s.m_uiIdx += 2U;
            if (flag2)
              throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "T", s.m_iLine);
            canNmEcu.m_T = s.AttemptUnescapedStringWithoutUnescape();
            flag2 = true;
          }
          else
          {
              // Neither known attribute matched: stop at '>' or '/>', otherwise skip the unknown
              // attribute and loop again.
              if (*(ushort*)((nint)s.m_pData + (nint)(s.m_uiIdx * 2UL)) == 62U || (int)*(ushort*)((nint)s.m_pData + (nint)(s.m_uiIdx * 2UL)) == 47 && (int)*(ushort*)((nint)s.m_pData + (nint)((s.m_uiIdx + 1U) * 2UL)) == 62)
              break;
            s.AdvanceOverUnknownAttribute();
          }
        }
      }
      // Attribute scanning is done, so the current attribute name is cleared.
      s.m_sCurrentName = (string) null;
      bScanEndTag = true;
      // A plain '>' is consumed here; any other ending is left to AttemptAttributesEnd, whose
      // result decides whether content is scanned.
      if ((int) *(ushort*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) == 62)
      {
        ++s.m_uiIdx;
      }
      else
      {
        bScanEndTag = s.AttemptAttributesEnd();
      }
      if (bScanEndTag)
      {
        s.EnsurePath();
        // Pushes the child's name for the duration of the child scan; the decrement below pops it
        // whether or not the child was found.
        ++s.m_uiPath_level;
        s.m_aPath[s.m_uiPath_level] = "NM-REPEAT-MSG-INDICATION-ENABLED";
        s.ExpandNsCache(34);
        // Tests the child's start tag as a leading char, one more char, then eight packed 8-byte
        // blocks, and requires 33 chars to be available before consuming them; otherwise the child
        // counts as absent.
        if (*(ushort*)((nint)s.m_pData + (nint)(s.m_uiIdx * 2UL)) == 60U && (int)*(ushort*)((nint)s.m_pData + (nint)((s.m_uiIdx + 1U) * 2UL)) == 78 && ((*(long*)((nint)s.m_pData + (nint)((s.m_uiIdx + 1U) * 2UL)) - 23081141368848462L | *(long*)((nint)s.m_pData + (nint)((s.m_uiIdx + 5U) * 2UL)) - 18296169844179013L | *(long*)((nint)s.m_pData + (nint)((s.m_uiIdx + 9U) * 2UL)) - 23362753782415444L | *(long*)((nint)s.m_pData + (nint)((s.m_uiIdx + 13U) * 2UL)) - 21955361718992967L | *(long*)((nint)s.m_pData + (nint)((s.m_uiIdx + 17U) * 2UL)) - 18296161253785668L | *(long*)((nint)s.m_pData + (nint)((s.m_uiIdx + 21U) * 2UL)) - 21955387490631764L | *(long*)((nint)s.m_pData + (nint)((s.m_uiIdx + 25U) * 2UL)) - 18296208498163757L | *(long*)((nint)s.m_pData + (nint)((s.m_uiIdx + 29U) * 2UL)) - 19140594774048834L) == 0L && s.AvailableChars(33U)))
        {
          s.m_uiIdx += 33U;
          // When BOOLEAN.ScanXml reports a decoded pair, the matching end tag is still checked and
          // consumed below.
          canNmEcu.m_NM_REPEAT_MSG_INDICATION_ENABLED = BOOLEAN.ScanXml(s, out bool bPairWasDecoded);
          if (bPairWasDecoded)
          {
            s.ExpandNsCache(35);
            // Compares the next 34 chars against the expected end tag in packed blocks; any
            // difference is passed to EndTagError before the 34 chars are skipped.
            if (((long) *(uint*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) - 3080252L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 2UL) * 2UL)) - 23081141368848462L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 6UL) * 2UL)) - 18296169844179013L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 10UL) * 2UL)) - 23362753782415444L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 14UL) * 2UL)) - 21955361718992967L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 18UL) * 2UL)) - 18296161253785668L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 22UL) * 2UL)) - 21955387490631764L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 26UL) * 2UL)) - 18296208498163757L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 30UL) * 2UL)) - 19140594774048834L) != 0L)
              s.EndTagError("NM-REPEAT-MSG-INDICATION-ENABLED");
            s.m_uiIdx += 34U;
            // A '>' right after the end tag is consumed directly; otherwise SkipWS_if_needed_slow
            // handles what follows.
            if (*(ushort*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) == 62U)
            {
              ++s.m_uiIdx;
            }
            else
            {
              s.SkipWS_if_needed_slow();
            }
          }
        }
        --s.m_uiPath_level;
        s.EnsurePath();
      }
      else
      {
        s.EnsurePath();
      }
      return canNmEcu;
    }
  }
}
