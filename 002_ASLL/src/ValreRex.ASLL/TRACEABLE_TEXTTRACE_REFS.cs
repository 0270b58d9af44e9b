/*
 * Reads and writes an XML element holding a sequence of TRACE-REF children, each parsed into a
 * TRACEABLE_TEXTTRACE_REFSTRACE_REF. WriteXml emits the start tag, each non-null child and then
 * the end tag. ReadXml, called by FromXml or by a parent's reader on a shared scanner, parses
 * children until the next token is not a TRACE-REF start tag. The list stays null when no child is
 * read, and each child's end tag is verified here rather than in the child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRACEABLE_TEXTTRACE_REFS;
using System;
using System.Collections.Generic;
using ValreRex;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class TRACEABLE_TEXTTRACE_REFS
  {
    protected List<TRACEABLE_TEXTTRACE_REFSTRACE_REF> m_TRACE_REF;
    public List<TRACEABLE_TEXTTRACE_REFSTRACE_REF> TRACE_REF
    {
      get
      {
        return m_TRACE_REF;
      }
      set
      {
        m_TRACE_REF = value;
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
      int size = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)size);
      sbXml.Append(/*<*/'<');
      sbXml.Append(sTag);
      sbXml.Append(/*>\r\n*/'>', '\r', '\n');
      if (m_TRACE_REF != null)
      {
        foreach (TRACEABLE_TEXTTRACE_REFSTRACE_REF item in m_TRACE_REF)
        {
          if (item != null)
          {
            // The type argument equals the child's own type name, so the child writes no xsi:type
            // attribute.
            item.ToXml(sbXml, "TRACE-REF", /*TRACEABLE-TEXTTRACE-REFSTRACE-REF*/"TRACEABLE-TEXTTRACE-REFSTRACE-REF");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    public static TRACEABLE_TEXTTRACE_REFS FromXml(string sXml)
    {
      AutoInstrument.OnMethod();
      using (var ns = new XmlScanner(sXml, /*TRACE-REFS*/"TRACE-REFS", false))
      {
        bool b;
        return ReadXml(ns, out b);
      }
    }
    internal unsafe static TRACEABLE_TEXTTRACE_REFS ReadXml(XmlScanner s, out bool bScanEndTag)
    {
      TRACEABLE_TEXTTRACE_REFS r = new TRACEABLE_TEXTTRACE_REFS();
      bScanEndTag = true;
      // When the next character is not '>', CloseStartTag decides. A false result, as for a
      // self-closing tag, skips the child loop and returns an empty object.
      if (s.Buffer[s.Pos] == /*>*/ '>') s.Pos++;
      else bScanEndTag = s.CloseStartTag();
      if (bScanEndTag)
      {
        s.TagDepth++;
        s.TagStack[s.TagDepth] = /*TRACE-REF*/"TRACE-REF";
        // TAG_SEQUENCE
        while (true)
        {
          s.SkipWhitespace();
          s.Require(11);
          // '<TRACE-REF' is ten characters. IsNameEnd(10u) rejects longer names such as
          // '<TRACE-REFS', and a non-matching token ends the sequence without being consumed.
          if (s.Buffer[s.Pos] != /*<*/ '<' || s.Buffer[s.Pos + 1] != /*T*/ 'T'
            || (*((long*)(s.Buffer + s.Pos + 1)) - /*TRAC*/ 18859102617862228L
            | *((long*)(s.Buffer + s.Pos + 5)) - /*E-RE*/ 19422125583302725L
            | *((ushort*)(s.Buffer + s.Pos + 9)) - /*F*/ 70) != 0 || !s.IsNameEnd(10u)) break;
          s.Pos += 10;
          if (r.m_TRACE_REF == null) r.m_TRACE_REF = new List<TRACEABLE_TEXTTRACE_REFSTRACE_REF>();
          r.m_TRACE_REF.Add(TRACEABLE_TEXTTRACE_REFSTRACE_REF.ReadXml(s, out bool b));
          // When the child's ReadXml returns true, the 11 characters of '</TRACE-REF' are verified
          // here. The closing '>' is then taken directly, or SkipToTagClose moves past whatever
          // precedes it.
          if (b)
          {
            s.Require(12);
            if ((*((uint*)(s.Buffer + s.Pos)) - /*</*/3080252u
              | *((long*)(s.Buffer + s.Pos + 2)) - /*TRAC*/ 18859102617862228L
              | *((long*)(s.Buffer + s.Pos + 6)) - /*E-RE*/ 19422125583302725L
              | *((ushort*)(s.Buffer + s.Pos + 10)) - /*F*/ 70) != 0) s.ThrowUnexpectedEndTag( /*TRACE-REF*/"TRACE-REF");
            s.Pos += 11;
            if (s.Buffer[s.Pos] == /*>*/ '>') s.Pos++;
            else s.SkipToTagClose();
          }
        }
        // Drops spare capacity left by Add. Depth is then restored to its value on entry.
        if (r.m_TRACE_REF != null) r.m_TRACE_REF.TrimExcess();
        s.TagDepth--;
        s.SkipWhitespace();
      }
      else s.SkipWhitespace();

      return r;
    }
  }
}
