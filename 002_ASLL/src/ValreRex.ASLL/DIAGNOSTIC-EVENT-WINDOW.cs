using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_WINDOW;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>Definition of a DIAGNOSTIC-EVENT-WINDOW</summary>
  public partial class DIAGNOSTIC_EVENT_WINDOW : ARObjectBase
  {
    /// <summary>The EVENT-WINDOW-TIME is a time span preceeding the first occurrence of the event within the session. &#xD; &#xD; Example: &#xD; If the EVENT-WINDOW-TIME is 15 and the event occurred within the first 15 seconds of the diagnostic session it shall be added to the set of events within the first UDS-Snapshot. &#xD; If the EVENT-WINDOW-TIME is 15 and the event occurred at time 30 seconds till 45 seconds in the diagnostic session it shall be added to the set of events within the second UDS-Snapshot.</summary>
    protected DIAGNOSTIC_EVENT_WINDOW_TIME_ENUM m_EVENT_WINDOW_TIME;
    /// <summary>This defines if storage dependents a condition of the event</summary>
    protected BOOLEAN m_STORAGE_STATE_EVALUATION;

    /// <summary>The EVENT-WINDOW-TIME is a time span preceeding the first occurrence of the event within the session. &#xD; &#xD; Example: &#xD; If the EVENT-WINDOW-TIME is 15 and the event occurred within the first 15 seconds of the diagnostic session it shall be added to the set of events within the first UDS-Snapshot. &#xD; If the EVENT-WINDOW-TIME is 15 and the event occurred at time 30 seconds till 45 seconds in the diagnostic session it shall be added to the set of events within the second UDS-Snapshot.</summary>
    public DIAGNOSTIC_EVENT_WINDOW_TIME_ENUM EVENT_WINDOW_TIME
    {
      get { return m_EVENT_WINDOW_TIME; }
      set { m_EVENT_WINDOW_TIME = value; }
    }

    /// <summary>This defines if storage dependents a condition of the event</summary>
    public BOOLEAN STORAGE_STATE_EVALUATION
    {
      get { return m_STORAGE_STATE_EVALUATION; }
      set { m_STORAGE_STATE_EVALUATION = value; }
    }

    /// <summary>Method to serialize the content of the instance to XML</summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      Library.Init();
      ToXmlCore(sbXml, sTag, sType);
      sbXml.Add('\r', '\n');
    }

    /// <summary>Method to serialize the content of the instance to XML</summary>
    internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
    {
      int iLength = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 0 + 0 + 0 + 23 + 12;
      sbXml.Reserve((UInt32)iLength);
      sbXml.Add('<');
      sbXml.Add(sTag);
      if (sType != "DIAGNOSTIC-EVENT-WINDOW")
      {
        sbXml.Add(" xsi:type=\"DIAGNOSTIC-EVENT-WINDOW\"");
      }
      if (m_S != null)
      {
        sbXml.Add(" S=\"");
        sbXml.AddEscaped(m_S);
        sbXml.Add('\"');
      }
      if (m_T != null)
      {
        sbXml.Add(" T=\"");
        sbXml.AddEscaped(m_T);
        sbXml.Add('\"');
      }
      sbXml.Add('>', '\r', '\n');
      if (m_EVENT_WINDOW_TIME != null)
      {
        m_EVENT_WINDOW_TIME.ToXml(sbXml, "EVENT-WINDOW-TIME", "DIAGNOSTIC-EVENT-WINDOW-TIME-ENUM");
      }
      if (m_STORAGE_STATE_EVALUATION != null)
      {
        m_STORAGE_STATE_EVALUATION.ToXml(sbXml, "STORAGE-STATE-EVALUATION", "BOOLEAN");
      }
      sbXml.AddEndTag(sTag);
    }

    /// <summary>Method to de-serialize the content of the instance from XML</summary>
    public static DIAGNOSTIC_EVENT_WINDOW FromXml(string sXml)
    {
		Library.Init();
      using (global::Native.XmlStreamScanner args = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-EVENT-WINDOW", false))
      {
        bool bScanEndTag;
        return FromXml(args, out bScanEndTag);
      }
    }

    /// <summary>Method to de-serialize the content of the instance from XML</summary>
    internal unsafe static DIAGNOSTIC_EVENT_WINDOW FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_EVENT_WINDOW oInstance = new DIAGNOSTIC_EVENT_WINDOW();
      bool bInitedS = false;
      bool bInitedT = false;
      for (; ; )
      {
        s.ScanSpace();
        s.Reserve(2);
        s.CurrentAttribute = "S";
        if (*(UInt32*)(s.Input + s.Index) == 0x003D0053)
        {
          s.Index += 2;
          if (bInitedS)
          {
            throw new XmlScanException(Error.multipleAttribute, "S", s.Line);
          }
          oInstance.m_S = s.ScanAttributeValue();
          bInitedS = true;
          continue;
        }
        s.CurrentAttribute = "T";
        if (*(UInt32*)(s.Input + s.Index) == 0x003D0054)
        {
          s.Index += 2;
          if (bInitedT)
          {
            throw new XmlScanException(Error.multipleAttribute, "T", s.Line);
          }
          oInstance.m_T = s.ScanAttributeValue();
          bInitedT = true;
          continue;
        }
        if (*(UInt16*)(s.Input + s.Index) == '>' || (*(UInt16*)(s.Input + s.Index) == '/' && *(UInt16*)(s.Input + s.Index + 1) == '>'))
        {
          break;
        }
        s.TryScanAttribute();
      }
      s.CurrentAttribute = null;
      bScanEndTag = true;
      if (*(UInt16*)(s.Input + s.Index) == '>')
      {
        s.Index++;
      }
      else
      {
        bScanEndTag = s.ScanEndTag();
      }
      if (bScanEndTag)
      {
        s.ScanSpace();
        s.LevelStartTag++;
        s.StackStartTag[s.LevelStartTag] = "EVENT-WINDOW-TIME";
        s.Reserve(19);
        if (*(UInt16*)(s.Input + s.Index) == '<' && (*(UInt16*)(s.Input + s.Index + 1) == 'E') && (*(UInt64*)(s.Input + s.Index + 1) ^ 0x004E004500560045UL) == 0 && (*(UInt64*)(s.Input + s.Index + 5) ^ 0x00490057002D0054UL) == 0 && (*(UInt64*)(s.Input + s.Index + 9) ^ 0x0057004F0044004EUL) == 0 && (*(UInt64*)(s.Input + s.Index + 13) ^ 0x004D00490054002DUL) == 0 && (*(UInt16*)(s.Input + s.Index + 17) ^ 'E') == 0 && s.IsNameEnd(18))
        {
          s.Index += 18;
          bool bScanEndTag4 = false;
          oInstance.m_EVENT_WINDOW_TIME = DIAGNOSTIC_EVENT_WINDOW_TIME_ENUM.FromXmlToEnum(s, out bScanEndTag4);
          if (bScanEndTag4)
          {
            s.Reserve(20);
            if (((UInt32)(*(UInt32*)(s.Input + s.Index) ^ 0x002F003CU) | (*(UInt64*)(s.Input + s.Index + 2) ^ 0x004E004500560045UL) | (*(UInt64*)(s.Input + s.Index + 6) ^ 0x00490057002D0054UL) | (*(UInt64*)(s.Input + s.Index + 10) ^ 0x0057004F0044004EUL) | (*(UInt64*)(s.Input + s.Index + 14) ^ 0x004D00490054002DUL) | (UInt32)(*(UInt16*)(s.Input + s.Index + 18) ^ 'E')) != 0UL)
            {
              s.ScanExpectedEndTag("EVENT-WINDOW-TIME");
            }
            s.Index += 19;
            if (*(UInt16*)(s.Input + s.Index) == '>')
            {
              s.Index++;
            }
            else
            {
              s.SkipSpaceAndEndTag();
            }
          }
        }
        s.LevelStartTag--;
        s.ScanSpace();
        s.LevelStartTag++;
        s.StackStartTag[s.LevelStartTag] = "STORAGE-STATE-EVALUATION";
        s.Reserve(26);
        if (*(UInt16*)(s.Input + s.Index) == '<' && (*(UInt16*)(s.Input + s.Index + 1) == 'S') && (*(UInt64*)(s.Input + s.Index + 1) ^ 0x0052004F00540053UL) == 0 && (*(UInt64*)(s.Input + s.Index + 5) ^ 0x002D004500470041UL) == 0 && (*(UInt64*)(s.Input + s.Index + 9) ^ 0x0054004100540053UL) == 0 && (*(UInt64*)(s.Input + s.Index + 13) ^ 0x00560045002D0045UL) == 0 && (*(UInt64*)(s.Input + s.Index + 17) ^ 0x00410055004C0041UL) == 0 && (*(UInt64*)(s.Input + s.Index + 21) ^ 0x004E004F00490054UL) == 0 && s.IsNameEnd(25))
        {
          s.Index += 25;
          bool bScanEndTag6 = false;
          oInstance.m_STORAGE_STATE_EVALUATION = BOOLEAN.FromXmlToEnum(s, out bScanEndTag6);
          if (bScanEndTag6)
          {
            s.Reserve(27);
            if (((UInt32)(*(UInt32*)(s.Input + s.Index) ^ 0x002F003CU) | (*(UInt64*)(s.Input + s.Index + 2) ^ 0x0052004F00540053UL) | (*(UInt64*)(s.Input + s.Index + 6) ^ 0x002D004500470041UL) | (*(UInt64*)(s.Input + s.Index + 10) ^ 0x0054004100540053UL) | (*(UInt64*)(s.Input + s.Index + 14) ^ 0x00560045002D0045UL) | (*(UInt64*)(s.Input + s.Index + 18) ^ 0x00410055004C0041UL) | (*(UInt64*)(s.Input + s.Index + 22) ^ 0x004E004F00490054UL)) != 0UL)
            {
              s.ScanExpectedEndTag("STORAGE-STATE-EVALUATION");
            }
            s.Index += 26;
            if (*(UInt16*)(s.Input + s.Index) == '>')
            {
              s.Index++;
            }
            else
            {
              s.SkipSpaceAndEndTag();
            }
          }
        }
        s.LevelStartTag--;
        s.ScanSpace();
      }
      else
      {
        s.ScanSpace();
      }
      return oInstance;
    }
  }
}
