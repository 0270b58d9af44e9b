/*
 * Converts an INDEX-ENTRY element between its object form and XML text. ToXml writes the optional
 * S and T attributes and then the mixed content held in Choice. The parser reads the same shape
 * back by comparing UTF-16 code units directly in the scanner's buffer. Each content item is a
 * SUPSCRIPT, a SUBSCRIPT or an XString, kept in document order in one list that the writer and the
 * parser both use.
 */
using ScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INDEX_ENTRY;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  public partial class INDEX_ENTRY : ARObjectBase
  {
    /// <summary>
    /// Holds the mixed content in document order; stays null when the element has no content, and
    /// both the writer and the parser handle that case.
    /// </summary>
    protected List<object> m_Choice;
    public List<object> Choice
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
    /// <summary>
    /// Calls VToolbox.INSTANCE.require() before writing, then adds a CRLF after the element's end
    /// tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      this.ToXmlContent(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the buffer size before appending so the writer can reserve it once. Each
      // attribute character is budgeted at 8, which leaves room for escaping. For example, with
      // sTag "INDEX-ENTRY" (11), S null and T of length 3: 5+11+5+0+5+24+11+12 = 73.
      int num = 5 + sTag.Length + 5 + ((this.m_S == null) ? 0 : (this.m_S.Length * 8)) + 5 + ((this.m_T == null) ? 0 : (this.m_T.Length * 8)) + 11 + 12;
      sbXml.EnsureCapacity((uint)num);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // Writes xsi:type only when the caller expects a different declared type, so a plain
      // INDEX-ENTRY tag needs no type marker.
      if (sType != "INDEX-ENTRY")
      {
        sbXml.Append(" xsi:type=\"INDEX-ENTRY\"");
      }
      if (this.m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendXmlString(this.m_S);
        sbXml.Append('"');
      }
      if (this.m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendXmlString(this.m_T);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      if (this.m_Choice != null)
      {
        // Items that are none of the three handled types produce no output.
        foreach (object e in this.m_Choice)
        {
          SUPSCRIPT supscript = e as SUPSCRIPT;
          if (supscript != null)
          {
            supscript.ToXmlx(sbXml, "SUP", "SUPSCRIPT");
          }
          SUBSCRIPT subscript = e as SUBSCRIPT;
          if (subscript != null)
          {
            subscript.ToXmlx(sbXml, "SUB", "SUBSCRIPT");
          }
          if (e is XString)
          {
            XString xstring = (XString)e;
            sbXml.AppendXmlString(xstring);
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    public static INDEX_ENTRY FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The scanner is disposed after parsing, and the flag that says whether content was read is
      // discarded.
      using (ScanHelper scanHelper = new ScanHelper(sXml, "INDEX-ENTRY", false))
      {
        bool flag;
        return INDEX_ENTRY.FromXml(scanHelper, out flag);
      }
    }
    internal static unsafe INDEX_ENTRY FromXml(ScanHelper s, out bool bScanEndTag)
    {
      INDEX_ENTRY i = new INDEX_ENTRY();
      bool bFoundS = false;
      bool bFoundT = false;
      // Reads attributes until the start tag closes. Each pass compares two code units at the
      // cursor in one int read, and the shift by one turns the char index into a byte offset.
      // Unknown attributes are skipped.
      for (;;)
      {
        s.EnsureSpace();
        s.EnsureMore(2);
        s.m_sExpecting = "S";
        if (*(int*)((byte*)s.m_pStrX + (s.m_iStrX << 1)) == 3997779)
        {
          s.m_iStrX += 2U;
          // A second S or T attribute in the same tag throws an XmlScanException.
          if (bFoundS)
          {
            throw new XmlScanException(Error.EG_ELEMENT, "S", s.m_sXmlString);
          }
          i.m_S = s.ScanAttributeXString();
          bFoundS = true;
        }
        else
        {
          s.m_sExpecting = "T";
          if (*(int*)((byte*)s.m_pStrX + (s.m_iStrX << 1)) == 3997780)
          {
            s.m_iStrX += 2U;
            if (bFoundT)
            {
              throw new XmlScanException(Error.EG_ELEMENT, "T", s.m_sXmlString);
            }
            i.m_T = s.ScanAttributeXString();
            bFoundT = true;
          }
          else
          {
            if (*(short*)((byte*)s.m_pStrX + (s.m_iStrX << 1)) == 62 || (*(short*)((byte*)s.m_pStrX + (s.m_iStrX << 1)) == 47 && *(short*)((byte*)s.m_pStrX + (s.m_iStrX + 1U << 1)) == 62))
            {
              break;
            }
            s.SkipAttribute();
          }
        }
      }
      s.m_sExpecting = null;
      bScanEndTag = true;
      // If the tag closed with the single-unit form, content follows. Otherwise ScanTagEnd decides
      // whether there is content to read.
      if (*(short*)((byte*)s.m_pStrX + (s.m_iStrX << 1)) == 62)
      {
        s.m_iStrX += 1U;
      }
      else
      {
        bScanEndTag = s.ScanTagEnd();
      }
      if (bScanEndTag)
      {
        // Each pass tries SUP, then SUB, then text, and pushes the candidate name onto
        // m_saChoiceObject for the duration of the attempt. The loop ends at the first pass where
        // nothing matches.
        for (;;)
        {
          string xMissed = s.ScanXMissed();
          object choice = null;
          s.m_iChoiceObject += 1;
          s.m_saChoiceObject[s.m_iChoiceObject] = "SUP";
          s.EnsureMore(5);
          // Matches the child's start tag only if CheckEndTag confirms that the name ends after
          // four units.
          if (*(short*)((byte*)s.m_pStrX + (s.m_iStrX << 1)) == 60 && *(short*)((byte*)s.m_pStrX + (s.m_iStrX + 3U << 1)) == 80 && (((int)(*(int*)((byte*)s.m_pStrX + (s.m_iStrX + 1U << 1))) - 5570643) | (int)(*(short*)((byte*)s.m_pStrX + (s.m_iStrX + 3U << 1))) - 80) == 0 && s.CheckEndTag(4U))
          {
            s.m_iStrX += 4U;
            if (choice != null)
            {
              throw new XmlScanException(Error.EG_CHOICE, "SUP", s.m_sXmlString);
            }
            bool flag;
            choice = SUPSCRIPT.FromXml(s, out flag);
            // When the child's parser reports that it consumed content, the matching closing tag
            // is checked here. A mismatch goes to ScanError, and otherwise the cursor moves past
            // the name and the tag's closing part.
            if (flag)
            {
              s.EnsureMore(6);
              if (((int)(*(int*)((byte*)s.m_pStrX + (s.m_iStrX << 1))) - 3080252 | (int)(*(int*)((byte*)s.m_pStrX + (s.m_iStrX + 2U << 1))) - 5570643 | (int)(*(short*)((byte*)s.m_pStrX + (s.m_iStrX + 4U << 1))) - 80) != 0)
              {
                s.ScanError("SUP");
              }
              s.m_iStrX += 5U;
              if (*(short*)((byte*)s.m_pStrX + (s.m_iStrX << 1)) == 62)
              {
                s.m_iStrX += 1U;
              }
              else
              {
                s.ScanTagEnd();
              }
            }
          }
          s.m_iChoiceObject--;
          if (choice == null)
          {
            s.m_iChoiceObject += 1;
            s.m_saChoiceObject[s.m_iChoiceObject] = "SUB";
            s.EnsureMore(5);
            if (*(short*)((byte*)s.m_pStrX + (s.m_iStrX << 1)) == 60 && *(short*)((byte*)s.m_pStrX + (s.m_iStrX + 3U << 1)) == 66 && (((int)(*(int*)((byte*)s.m_pStrX + (s.m_iStrX + 1U << 1))) - 5570643) | (int)(*(short*)((byte*)s.m_pStrX + (s.m_iStrX + 3U << 1))) - 66) == 0 && s.CheckEndTag(4U))
            {
              s.m_iStrX += 4U;
              if (choice != null)
              {
                throw new XmlScanException(Error.EG_CHOICE, "SUB", s.m_sXmlString);
              }
              bool flag2;
              choice = SUBSCRIPT.FromXml(s, out flag2);
              if (flag2)
              {
                s.EnsureMore(6);
                if (((int)(*(int*)((byte*)s.m_pStrX + (s.m_iStrX << 1))) - 3080252 | (int)(*(int*)((byte*)s.m_pStrX + (s.m_iStrX + 2U << 1))) - 5570643 | (int)(*(short*)((byte*)s.m_pStrX + (s.m_iStrX + 4U << 1))) - 66) != 0)
                {
                  s.ScanError("SUB");
                }
                s.m_iStrX += 5U;
                if (*(short*)((byte*)s.m_pStrX + (s.m_iStrX << 1)) == 62)
                {
                  s.m_iStrX += 1U;
                }
                else
                {
                  s.ScanTagEnd();
                }
              }
            }
            s.m_iChoiceObject--;
          }
          if (choice == null)
          {
            s.m_iChoiceObject += 1;
            s.m_saChoiceObject[s.m_iChoiceObject] = "XString";
            s.EnsureMore(1);
            // Text is taken only when the next unit is not the tag-opening one that the SUP and
            // SUB checks start from.
            if (*(short*)((byte*)s.m_pStrX + (s.m_iStrX << 1)) != 60)
            {
              if (choice != null)
              {
                throw new XmlScanException(Error.EG_CHOICE, "", s.m_sXmlString);
              }
              // Text that ScanXMissed returned at the start of this pass is prepended, so that it
              // is not lost from the string.
              if (xMissed != null)
              {
                XString xstring = s.ScanXString();
                xstring.m_sXString = xMissed + xstring.m_sXString;
                choice = xstring;
              }
              else
              {
                choice = s.ScanXString();
              }
            }
            s.m_iChoiceObject--;
          }
          if (choice == null)
          {
            break;
          }
          if (i.m_Choice == null)
          {
            // The list is created lazily, so an element with empty content leaves Choice null.
            i.m_Choice = new List<object>();
          }
          i.m_Choice.Add(choice);
        }
        if (i.m_Choice != null)
        {
          // Releases unused list capacity once all items are read.
          i.m_Choice.TrimExcess();
        }
        s.EnsureSpace();
      }
      else
      {
        s.EnsureSpace();
      }
      return i;
    }
  }
}
