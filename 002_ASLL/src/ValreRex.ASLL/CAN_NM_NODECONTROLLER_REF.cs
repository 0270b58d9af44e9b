/*
 * Writes and reads a reference element with a required enum attribute, DEST, and text content kept
 * in m_Value. AppendXml writes DEST first, then S, T, BASE, BLUEPRINT-VALUE and INDEX when they
 * are set. After the attributes come the escaped text and the end tag; ToXml adds a trailing line
 * break. FromXml scans a string through ScanXml, which accepts the attributes in any order and
 * rejects duplicates. ScanXml requires DEST and then joins the character data into m_Value.
 * m_sCurrentName is set before each attribute check and cleared after the loop.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_NODECONTROLLER_REF;
using ValreRex.Xml.Helper;


#nullable disable
namespace ValreRex.ASLL
{
  public partial class CAN_NM_NODECONTROLLER_REF : ARRefBase
  {
    /// <summary>
    /// AppendXml writes this as an index into EnumTables.CommunicationControllerSubtypes, and
    /// ScanXml stores the index AttemptEnum returns for the same table.
    /// </summary>
    protected COMMUNICATION_CONTROLLER__SUBTYPES_ENUM m_DEST;
    protected string m_Value;

    public COMMUNICATION_CONTROLLER__SUBTYPES_ENUM DEST
    {
      get => m_DEST;
      set => m_DEST = value;
    }

    public string Value
    {
      get => m_Value;
      set => m_Value = value;
    }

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
        // Capacity counts eight per character of each optional attribute. Example: tag "REF" (3
        // chars) with every optional attribute null gives 5+3+8+37+5+5+8+19+9+25+12 = 136.
        int capacity = 5 + sTag.Length + 8 + 37 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 25 + 12;
      sbXml.EnsureCapacity((uint) capacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (sType != "CAN-NM-NODECONTROLLER-REF")
        sbXml.Append(" xsi:type=\"CAN-NM-NODECONTROLLER-REF\"");
      sbXml.Append(" DEST=\"");
      // For values of 10 or more the table lookup is skipped, leaving DEST with an empty value
      // between the quotes.
      if ((int) m_DEST < 10)
        sbXml.AppendEnum(EnumTables.CommunicationControllerSubtypes[(int) m_DEST]);
      sbXml.Append('"');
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
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      // The text follows '>' with no line break, so no whitespace is added around the written
      // value.
      sbXml.Append('>');
      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);
      sbXml.StandardEndTag(sTag);
    }

    public static CAN_NM_NODECONTROLLER_REF FromXml(string sXml)
    {
      XmlRuntime.Check();
      using (XmlScanner xmlScanner = new XmlScanner(sXml, "CONTROLLER-REF", false))
      {
        bool bScanEndTag;
        return ScanXml(xmlScanner, out bScanEndTag);
      }
    }

    /// <summary>
    /// Uses the same attribute loop pattern as CAN_NM_ECU.ScanXml but with six attributes. An
    /// element lacking DEST throws MissingAttribute after the loop, before any content is read.
    /// </summary>
    internal static unsafe CAN_NM_NODECONTROLLER_REF ScanXml(
      XmlScanner s,
      out bool bScanEndTag)
    {
      CAN_NM_NODECONTROLLER_REF nodecontrollerRef = new CAN_NM_NODECONTROLLER_REF();
      // flag1 to flag6 track DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in that order; flag1 also
      // drives the required-attribute check after the loop.
      bool flag1 = false;
      bool flag2 = false;
      bool flag3 = false;
      bool flag4 = false;
      bool flag5 = false;
      bool flag6 = false;
      while (true)
      {
        s.EnsurePath();
        s.ExpandNsCache(16);
        s.m_sCurrentName = "DEST";
        // One char is tested alone first, and only then a packed 8-byte block plus a fifth char;
        // all five chars are consumed before the value is read.
        if ((int) *(ushort*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 1U) * 2UL)) == 69 && ((*(long*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) - 23644254530502724L | (long) (uint) *(ushort*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 4U) * 2UL)) - 61L) == 0L))
        {
          s.m_uiIdx += 5U;
          if (flag1)
            throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "DEST", s.m_iLine);
          // The table index AttemptEnum returns is cast directly to the enum, matching how
          // AppendXml indexes the same table when writing.
          nodecontrollerRef.m_DEST = (COMMUNICATION_CONTROLLER__SUBTYPES_ENUM) s.AttemptEnum(EnumTables.CommunicationControllerSubtypes);
          flag1 = true;
        }
        else
        {
          s.m_sCurrentName = "S";
          if (*(uint*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) == 3997779U)
          {
            s.m_uiIdx += 2U;
            if (flag2)
              throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "S", s.m_iLine);
            nodecontrollerRef.m_S = s.AttemptUnescapedStringWithoutUnescape();
            flag2 = true;
          }
          else
          {
            s.m_sCurrentName = "T";
            if (*(uint*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) == 3997780U)
            {
              s.m_uiIdx += 2U;
              if (flag3)
                throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "T", s.m_iLine);
              nodecontrollerRef.m_T = s.AttemptUnescapedStringWithoutUnescape();
              flag3 = true;
            }
            else
            {
              s.m_sCurrentName = "BASE";
              if (*(ushort*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 1U) * 2UL)) == 65 && ((*(long*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) - 19422129879580738L | (long) (uint) *(ushort*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 4U) * 2UL)) - 61L) == 0L))
              {
                s.m_uiIdx += 5U;
                if (flag4)
                  throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "BASE", s.m_iLine);
                nodecontrollerRef.m_BASE = s.AttemptUnescapedStringWithoutUnescape();
                flag4 = true;
              }
              else
              {
                s.m_sCurrentName = "BLUEPRINT-VALUE";
                // Four packed 8-byte blocks, 16 chars in all, are compared together and consumed
                // at once on a match.
                if (*(ushort*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 1U) * 2UL)) == 76 && ((*(long*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) - 19422138470236226L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 4U) * 2UL)) - 21955361721417808L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 8U) * 2UL)) - 18296242856329300L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 12U) * 2UL)) - 17170269937664076L) == 0L))
                {
                  s.m_uiIdx += 16U;
                  if (flag5)
                    throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "BLUEPRINT-VALUE", s.m_iLine);
                  nodecontrollerRef.m_BLUEPRINT_VALUE = s.AttemptUnescapedStringWithoutUnescape();
                  flag5 = true;
                }
                else
                {
                  s.m_sCurrentName = "INDEX";
                  // One packed 8-byte block plus a packed pair, six chars in total, are matched
                  // before the value is read.
                  if (*(ushort*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 1U) * 2UL)) == 78 && ((*(long*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) - 19422065455923273L | (long) *(uint*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 4UL) * 2UL)) - 3997784L) == 0L))
                  {
                    s.m_uiIdx += 6U;
                    if (flag6)
                      throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "INDEX", s.m_iLine);
                    nodecontrollerRef.m_INDEX = s.AttemptUnescapedStringWithoutUnescape();
                    flag6 = true;
                  }
                  else
                  {
                      // No known name matched: stop at '>' or '/>', otherwise skip the unknown
                      // attribute and loop again.
                      if (*(ushort*)((nint)s.m_pData + (nint)(s.m_uiIdx * 2UL)) == 62U || (int)*(ushort*)((nint)s.m_pData + (nint)(s.m_uiIdx * 2UL)) == 47 && (int)*(ushort*)((nint)s.m_pData + (nint)((s.m_uiIdx + 1U) * 2UL)) == 62)
                      break;
                    s.AdvanceOverUnknownAttribute();
                  }
                }
              }
            }
          }
        }
      }
      s.m_sCurrentName = (string) null;
      // DEST is the only required attribute; the error passes the element's name, not the
      // attribute's.
      if (!flag1)
        throw new XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "CAN-NM-NODECONTROLLER-REF", s.m_iLine);
      bScanEndTag = true;
      // A plain '>' is consumed here; any other ending goes to AttemptAttributesEnd, whose result
      // decides whether text is read.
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
        // Text may arrive in more than one segment, so the first and any following one are joined;
        // string concatenation treats a null second part as empty.
        string strStart = s.ParseACharDataSegment();
        nodecontrollerRef.m_Value = strStart + s.ParseMaybeAnACharDataSegment();
        s.EnsurePath();
      }
      else
      {
        // With no content read, m_Value stays null, so AppendXml would write the open tag directly
        // followed by the end tag.
        s.EnsurePath();
      }
      return nodecontrollerRef;
    }
  }
}
