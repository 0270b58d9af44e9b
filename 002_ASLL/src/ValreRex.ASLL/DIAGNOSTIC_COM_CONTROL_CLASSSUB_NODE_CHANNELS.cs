/*
 * Serializes and parses an XML element that holds a list of child channel entries, handing each
 * entry to the child type's own ToXml and FromXml. Writing emits the open tag, each non-null item
 * under a fixed child tag, then the end tag. Parsing finishes the open tag, then loops while the
 * next element matches the child tag, appending each parsed child and checking its closing tag. It
 * stops at the first other content, raising the scanner's XmlLevel and PathArray for the loop and
 * lowering them after.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROL_CLASSSUB_NODE_CHANNELS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using System.Linq;

namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_COM_CONTROL_CLASSSUB_NODE_CHANNELS
  {
    /// <summary>
    /// Stays null until set or until the first child is parsed; writing treats null as an empty
    /// list.
    /// </summary>
    protected List<DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL> m_DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL;
    public List<DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL> DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL { get => m_DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL; set => m_DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL = value; }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      WriteXml(sbXml, sTag);
      // Adds a CRLF after the end tag, which WriteXml alone does not write.
      sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      int iLevel = 5;
      iLevel += sTag.Length;
      sbXml.AddLevel((uint)iLevel);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // Null entries are skipped, so a list of three with one null writes two child elements.
      if (DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL != null) for (int i = 0; i < DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL.Count; i++)
        if (DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL[i] != null)DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL[i].ToXml(sbXml, "DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNEL", "DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNEL");
      sbXml.AppendEndTag(sTag);
    }

    public static DIAGNOSTIC_COM_CONTROL_CLASSSUB_NODE_CHANNELS FromXml(string sXml)
    {
      // Builds a scanner over the whole string; the inner overload's end-tag flag is discarded.
      using (XmlScanner s = new XmlScanner(sXml, "SUB-NODE-CHANNELS", false))
      {
        bool bScan;
        return FromXml(s, out bScan);
      }
    }

    internal static unsafe DIAGNOSTIC_COM_CONTROL_CLASSSUB_NODE_CHANNELS FromXml(XmlScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_COM_CONTROL_CLASSSUB_NODE_CHANNELS st = new DIAGNOSTIC_COM_CONTROL_CLASSSUB_NODE_CHANNELS();
      bScanEndTag = true;
      // A '>' here closes the open tag at once; otherwise ScanTagEnd decides, and a false result
      // leaves the list unread and reports false to the caller.
      if (s.Buffer16[s.Index] == '>')s.Index++;
      else if (!s.ScanTagEnd())bScanEndTag = false;
      if (bScanEndTag)
      {
        s.XmlLevel += 1;
        // Records the child tag name at the raised level while children are being parsed.
        s.PathArray[s.XmlLevel] = "DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNEL";
        while (true)
        {
          s.SkipWhitespace();
          s.AddLevel(41);
          char* p = (char*)s.Buffer16 + s.Index;
          // Compares '<' plus 39 characters using XORs of 64-bit, 32-bit and 16-bit reads, so any
          // differing character makes the OR nonzero; IsTag(40) must also accept the position
          // after them.
          if (p[0] == '<' && p[1] == 'D' && ((*(long*)(p + 1) ^ 0x0047004100490044L) | (*(long*)(p + 5) ^ 0x00540053004F004EL) | (*(long*)(p + 9) ^ 0x0043002D00430049L) | (*(long*)(p + 13) ^ 0x0043002D004D004FL) | (*(long*)(p + 17) ^ 0x00520054004E004FL) | (*(long*)(p + 21) ^ 0x0053002D004C004FL) | (*(long*)(p + 25) ^ 0x004E002D00420055L) | (*(long*)(p + 29) ^ 0x002D00450044004FL) | (*(long*)(p + 33) ^ 0x004E004100480043L) | (*(uint*)(p + 37) ^ 0x0045004Eu) | (p[39] ^ 'L')) == 0 && s.IsTag(40))
          {
            s.Index += 40;
            if (st.DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL == null)st.DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL = new List<DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL>();
            bool b1;
            st.DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL.Add(ValreRex.ASLL.DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL.FromXml(s, out b1));
            // b1 true means the child's closing tag must follow here; a mismatch over its 41
            // characters is reported through ScanEndTagError before Index moves past them.
            if (b1)
            {
              s.AddLevel(42);
              p = (char*)s.Buffer16 + s.Index;
              if (((*(uint*)p ^ 0x002F003Cu) | (*(long*)(p + 2) ^ 0x0047004100490044L) | (*(long*)(p + 6) ^ 0x00540053004F004EL) | (*(long*)(p + 10) ^ 0x0043002D00430049L) | (*(long*)(p + 14) ^ 0x0043002D004D004FL) | (*(long*)(p + 18) ^ 0x00520054004E004FL) | (*(long*)(p + 22) ^ 0x0053002D004C004FL) | (*(long*)(p + 26) ^ 0x004E002D00420055L) | (*(long*)(p + 30) ^ 0x002D00450044004FL) | (*(long*)(p + 34) ^ 0x004E004100480043L) | (*(uint*)(p + 38) ^ 0x0045004Eu) | (p[40] ^ 'L')) != 0)
                s.ScanEndTagError("DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNEL");
              s.Index += 41;
              if (s.Buffer16[s.Index] == '>')s.Index++;
              else s.SkipTagEnd();
            }
          }
          else break;
        }
        // Releases spare capacity left from list growth once parsing ends.
        if (st.DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL != null)st.DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL.TrimExcess();
        // Undoes the level raised before the loop so the caller's path depth stays matched.
        s.XmlLevel--;
        s.SkipWhitespace();
      }
      else s.SkipWhitespace();
      return st;
    }
  }
}
