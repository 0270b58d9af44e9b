/*
 * Serializes and parses an XML element whose content is a sequence of SHORT-NAME-FRAGMENT
 * children, held as a list of SHORT_NAME_FRAGMENT objects. ToXml and FromXml are the public entry
 * points. They delegate to WriteXml and ReadXml, which a parent element's writer or reader can
 * also call directly on a shared XmlStreamWriter or XmlScanner. ReadXml loops over matching child
 * start tags and hands each one to SHORT_NAME_FRAGMENT.ReadXml. When that call leaves a child's
 * end tag unread, ReadXml consumes it itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRACEABLE_TEXTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class TRACEABLE_TEXTSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null until a child is read or a list is assigned. WriteXml treats null and empty
    /// alike, writing only the start and end tags.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get
      {
        return m_SHORT_NAME_FRAGMENT;
      }
      set
      {
        m_SHORT_NAME_FRAGMENT = value;
      }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      AutoInstrument.OnMethod();
      WriteXml(sbXml, sTag);
      sbXml.Append(/*\r\n*/'\r', '\n');
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for '<', the tag, '>' and CRLF before the fixed appends that follow.
      int size = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)size);
      sbXml.Append(/*<*/'<');
      sbXml.Append(sTag);
      sbXml.Append(/*>\r\n*/'>', '\r', '\n');
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
        {
          // Null entries are skipped silently, so they disappear on a round trip.
          if (item != null)
          {
            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", /*SHORT-NAME-FRAGMENT*/"SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    public static TRACEABLE_TEXTSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      AutoInstrument.OnMethod();
      // The end-tag flag is discarded here, and the scanner is disposed when parsing returns.
      using (var ns = new XmlScanner(sXml, /*SHORT-NAME-FRAGMENTS*/"SHORT-NAME-FRAGMENTS", false))
      {
        bool b;
        return ReadXml(ns, out b);
      }
    }
    internal unsafe static TRACEABLE_TEXTSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
    {
      TRACEABLE_TEXTSHORT_NAME_FRAGMENTS r = new TRACEABLE_TEXTSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // A '>' means the start tag is closed and children follow. Otherwise CloseStartTag decides,
      // and a false result (for example a self-closing tag) returns an object whose list stays
      // null.
      if (s.Buffer[s.Pos] == /*>*/ '>') s.Pos++;
      else bScanEndTag = s.CloseStartTag();
      if (bScanEndTag)
      {
        s.TagDepth++;
        s.TagStack[s.TagDepth] = /*SHORT-NAME-FRAGMENT*/"SHORT-NAME-FRAGMENT";
        // TAG_SEQUENCE
        while (true)
        {
          s.SkipWhitespace();
          s.Require(21);
          // Matches '<SHORT-NAME-FRAGMENT' using 64-bit and smaller reads against the constants
          // marked inline. IsNameEnd(20u) then rejects longer names such as
          // '<SHORT-NAME-FRAGMENTS'. Any other tag, text or end tag breaks the loop and is left
          // unconsumed for the caller.
          if (s.Buffer[s.Pos] != /*<*/ '<' || s.Buffer[s.Pos + 1] != /*S*/ 'S'
            || (*((long*)(s.Buffer + s.Pos + 1)) - /*SHOR*/ 23081287397408851L
            | *((long*)(s.Buffer + s.Pos + 5)) - /*T-NA*/ 18296208496590932L
            | *((long*)(s.Buffer + s.Pos + 9)) - /*ME-F*/ 19703441647796301L
            | *((long*)(s.Buffer + s.Pos + 13)) - /*RAGM*/ 21673878153658450L
            | *((uint*)(s.Buffer + s.Pos + 17)) - /*EN*/5111877u
            | *((ushort*)(s.Buffer + s.Pos + 19)) - /*T*/84) != 0 || !s.IsNameEnd(20u)) break;
          // Skips the 20 characters of '<' plus the 19-character name, so the child's ReadXml
          // starts at its attributes.
          s.Pos += 20;
          if (r.m_SHORT_NAME_FRAGMENT == null) r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bool b));
          // A true b means the child left its end tag unread, so '</SHORT-NAME-FRAGMENT' is
          // checked here, and a mismatch calls ThrowUnexpectedEndTag.
          if (b)
          {
            s.Require(22);
            if ((*((uint*)(s.Buffer + s.Pos)) - /*</*/3080252u
              | *((long*)(s.Buffer + s.Pos + 2)) - /*SHOR*/ 23081287397408851L
              | *((long*)(s.Buffer + s.Pos + 6)) - /*T-NA*/ 18296208496590932L
              | *((long*)(s.Buffer + s.Pos + 10)) - /*ME-F*/ 19703441647796301L
              | *((long*)(s.Buffer + s.Pos + 14)) - /*RAGM*/ 21673878153658450L
              | *((uint*)(s.Buffer + s.Pos + 18)) - /*EN*/5111877u
              | *((ushort*)(s.Buffer + s.Pos + 20)) - /*T*/84) != 0) s.ThrowUnexpectedEndTag( /*SHORT-NAME-FRAGMENT*/"SHORT-NAME-FRAGMENT");
            s.Pos += 21;
            if (s.Buffer[s.Pos] == /*>*/ '>') s.Pos++;
            else s.SkipToTagClose();
          }
        }
        if (r.m_SHORT_NAME_FRAGMENT != null) r.m_SHORT_NAME_FRAGMENT.TrimExcess();
        // Restores the depth raised on entry. This element's own end tag is left for the caller,
        // which bScanEndTag = true tells to read it.
        s.TagDepth--;
        s.SkipWhitespace();
      }
      else s.SkipWhitespace();

      return r;
    }
  }
}
