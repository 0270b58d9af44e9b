/*
 * Reads and writes a wrapper element that holds a list of SHORT-NAME-FRAGMENT children and no
 * attributes. WriteXml writes the start tag, then each non-null child through its own ToXml, then
 * the end tag. ReadXml consumes consecutive child start tags, hands each one to
 * SHORT_NAME_FRAGMENT.ReadXml, and then checks and consumes the child's end tag when that reader
 * reports one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null when nothing was read or set, and WriteXml then writes an empty wrapper.
    /// </summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
      RuntimeGuard.Check();
      WriteXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      int iEstimatedSize = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)iEstimatedSize);
      sbXml.Append('<');
      sbXml.Append(sTag);

      // The body always starts on a new line, and each child's ToXml ends its own line, so the end
      // tag lands on a fresh line.
      sbXml.Append('>', '\r', '\n');
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT sObject in m_SHORT_NAME_FRAGMENT)
        {
          // Null entries in the list are skipped silently.
          if (sObject != null)
          {
            sObject.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }

    public static I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      RuntimeGuard.Check();

      using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return ReadXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Reads children until the next token is not a SHORT-NAME-FRAGMENT start tag. The wrapper's
    /// own end tag is left unconsumed for the caller, signalled through bScanEndTag.
    /// </summary>
    internal unsafe static I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
    {
      I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS sInstance = new I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      if (*(char*)((byte*)s.Buffer + s.Position * sizeof(char)) == '>') { s.Position++; }
      else
      {
        bScanEndTag = s.ScanStartTagEnd();
      }

      if (bScanEndTag)
      {
        const string k = "SHORT-NAME-FRAGMENT";
        // The child name is pushed at a new depth here and popped by the Depth decrement below, so
        // the two must stay paired on every path that returns normally.
        s.Depth++;
        s.TagStack[s.Depth] = k;

        while (true)
        {
          // 21 chars covers the opening bracket, the 19 chars of k, and the char that
          // IsNameEnd(20) checks. That check keeps a longer tag name with the same prefix from
          // matching.
          s.SkipWhitespace(); s.EnsureCapacity(21);
          if (*(char*)((byte*)s.Buffer + s.Position * sizeof(char)) != '<' ||
              *(char*)((byte*)s.Buffer + (s.Position + 1) * sizeof(char)) != 'S' ||
              (*(long*)((byte*)s.Buffer + (s.Position + 1) * sizeof(char)) - 23081287397408851L |
              *(long*)((byte*)s.Buffer + (s.Position + 5) * sizeof(char)) - 18296208496590932L |
              *(long*)((byte*)s.Buffer + (s.Position + 9) * sizeof(char)) - 19703441647796301L |
              *(long*)((byte*)s.Buffer + (s.Position + 13) * sizeof(char)) - 21673878153658450L |
              (long)(*(uint*)((byte*)s.Buffer + (s.Position + 17) * sizeof(char)) - 5111877u) |
              (long)(uint)(*(char*)((byte*)s.Buffer + (s.Position + 19) * sizeof(char)) - 84)) != 0 ||
              !s.IsNameEnd(20)) break;
          s.Position += 20;
          // The list is created lazily, so a wrapper with no children yields a null list rather
          // than an empty one.
          if (sInstance.m_SHORT_NAME_FRAGMENT == null)
          {
            sInstance.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
          }
          bool bChildScanEndTag;
          sInstance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bChildScanEndTag));
          // When the child reports a body, its end tag must be the next 21 chars: a two-char
          // prefix plus k. Otherwise ThrowUnexpectedEndTag is raised with k.
          if (bChildScanEndTag)
          {
            s.EnsureCapacity(22);
            if ((*(uint*)((byte*)s.Buffer + s.Position * sizeof(char)) - 3080252 |
                *(long*)((byte*)s.Buffer + (s.Position + 2) * sizeof(char)) - 23081287397408851L |
                *(long*)((byte*)s.Buffer + (s.Position + 6) * sizeof(char)) - 18296208496590932L |
                *(long*)((byte*)s.Buffer + (s.Position + 10) * sizeof(char)) - 19703441647796301L |
                *(long*)((byte*)s.Buffer + (s.Position + 14) * sizeof(char)) - 21673878153658450L |
                (long)(*(uint*)((byte*)s.Buffer + (s.Position + 18) * sizeof(char)) - 5111877u) |
                (long)(uint)(*(char*)((byte*)s.Buffer + (s.Position + 20) * sizeof(char)) - 84)) != 0)
            {
              s.ThrowUnexpectedEndTag(k);
            }
            s.Position += (uint)21;
            // A '>' right after the name is consumed directly; anything else, such as whitespace,
            // is passed over by SkipToTagEnd.
            if (*(char*)((byte*)s.Buffer + s.Position * sizeof(char)) == '>') { s.Position++; }
            else
            {
              s.SkipToTagEnd(); // Zeichen nicht erkannt --> Token suchen
            }
          }
        }
        if (sInstance.m_SHORT_NAME_FRAGMENT != null)
        {
          // The list is trimmed once, after the last child has been added.
          sInstance.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        s.Depth--;
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }
      return sInstance;

    }

  }


}
