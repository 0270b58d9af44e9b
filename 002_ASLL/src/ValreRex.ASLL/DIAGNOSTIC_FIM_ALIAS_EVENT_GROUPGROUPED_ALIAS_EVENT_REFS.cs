/*
 * Reads and writes a container element whose only content is a list of reference child elements.
 * ToXml writes the start tag, hands each non-null child to that child's own ToXml with a fixed tag
 * and type name, and then writes the closing tag. FromXml finishes the container's start tag and
 * then loops over consecutive child start tags. The child parser reads each child's attributes and
 * text, and this class consumes the child's end tag when the child reports one. Both public entry
 * points call VToolbox.INSTANCE.require() before any other work.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFS;
using System.Collections.Generic;
using System.Xml.Serialization;


using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Datenobjekt
  /// </summary>
  public partial class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFS
  {
    /// <summary>
    /// Liste der Datenobjekte
    /// </summary>
    protected System.Collections.Generic.List<DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFSGROUPED_ALIAS_EVENT_REF> m_GROUPED_ALIAS_EVENT_REF;

    /// <summary>
    /// Eigenschaft zu Datenobjekt m_GROUPED_ALIAS_EVENT_REF
    /// </summary>
    public System.Collections.Generic.List<DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFSGROUPED_ALIAS_EVENT_REF> GROUPED_ALIAS_EVENT_REF
    {
      // Null means no child was read or set. FromXml leaves it null rather than creating an empty
      // list, and ToXmlInternal then writes an empty container.
      get => m_GROUPED_ALIAS_EVENT_REF;
      set => m_GROUPED_ALIAS_EVENT_REF = value;
    }

    /// <summary>
    /// Serialisierung des Objektes in eine XML Datei
    /// </summary>
    /// <param name="sbXml">der XML-Writer</param>
    /// <param name="sTag">Tag des Datenobjektes</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInternal(sbXml, sTag);
      // The CRLF after the closing tag is written here and not in ToXmlInternal, so only the
      // public call ends with a line break.
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// interne Serialisierung des Objektes in eine XML Datei
    /// </summary>
    /// <param name="sbXml">der XML-Writer</param>
    /// <param name="sTag">Tag des Datenobjektes</param>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for '<', the tag, '>' and CRLF before the appends. For example, a
      // 24-character tag gives 29, one more than the 28 characters written. Each child reserves
      // its own space.
      int iLength = 5 + sTag.Length;
      sbXml.ChkStreamBufSize((uint)iLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');

      //Liste der Datenobjekte
      if (m_GROUPED_ALIAS_EVENT_REF != null)
      {
        foreach (DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFSGROUPED_ALIAS_EVENT_REF iter in m_GROUPED_ALIAS_EVENT_REF)
        {
          // Null entries are skipped without output, so a list holding nulls writes back fewer
          // elements than it contains.
          if (iter != null)
            iter.ToXml(sbXml, "GROUPED-ALIAS-EVENT-REF", "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUPGROUPED-ALIAS-EVENT-REFSGROUPED-ALIAS-EVENT-REF");
        }
      }
      sbXml.AppendClosingTag(sTag);
    }

    /// <summary>
    /// Erzeugung des Objektes aus einer XML Datei
    /// </summary>
    /// <param name="sXml">der XML-Text</param>
    /// <returns>das erzeugte Objekt</returns>
    public static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      // The scanner is disposed when parsing ends. The end-tag flag is discarded because there is
      // no parent to consume an end tag.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "GROUPED-ALIAS-EVENT-REFS", false))
      {
        return FromXml(s, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// interne Erzeugung des Objektes aus einer XML Datei
    /// </summary>
    /// <param name="s">der Scanner</param>
    /// <param name="bScanEndTag">gibt an, dass das Endtag eingelesen werden soll</param>
    /// <returns>das erzeugte Objekt</returns>
    internal unsafe static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFS obj = new DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFS();
      bScanEndTag = true;
      // s.p is the buffer base and s.i a UTF-16 character index, hence the factor 2. A '>' means
      // content follows. Otherwise SkipProcessingTag moves past the rest of the tag, and its
      // result becomes the flag.
      if (*(ushort*)((long)s.p + s.i * 2) == '>')
        s.i++;
      else
        bScanEndTag = s.SkipProcessingTag();

      if (bScanEndTag)
      {
        // Pushes the child tag name onto the scanner's tag path for the length of the loop. The
        // sp-- after the loop pops it, so the push and the pop must stay paired.
        s.TagPath[++s.sp] = "GROUPED-ALIAS-EVENT-REF";
        for (; ; )
        {
          s.SkipWhiteSpace();
          // Asks for 25 characters before the raw reads below. Those reads cover the '<', 23
          // further characters, and the character checked by IsEndOfTagName.
          s.ChkBufSizeConsume(25);

          // Each read word minus its constant is OR-ed with the others, so a single test against
          // zero decides the match across 23 characters after '<'. IsEndOfTagName(24) then rejects
          // a longer name that shares this prefix. Any other text ends the loop and leaves the
          // cursor on it.
          if (*(ushort*)((long)s.p + s.i * 2) != '<' || *(ushort*)((long)s.p + (s.i + 1) * 2) != 'G' || ((*(long*)((long)s.p + (s.i + 1) * 2) - 23925712328196167L) | (*(long*)((long)s.p + (s.i + 5) * 2) - 12666666014277712L) | (*(long*)((long)s.p + (s.i + 9) * 2) - 18296187023786049L) | (*(long*)((long)s.p + (s.i + 13) * 2) - 24207144352809043L) | (*(long*)((long)s.p + (s.i + 17) * 2) - 12666734734344261L) | (*(uint*)((long)s.p + (s.i + 21) * 2) - 4522066u) | (uint)(*(ushort*)((long)s.p + (s.i + 23) * 2) - 70)) != 0 || !s.IsEndOfTagName(24))
            break;
          s.i += 24;

          // The list is created lazily, so a container without children yields null.
          if (obj.m_GROUPED_ALIAS_EVENT_REF == null)
            obj.m_GROUPED_ALIAS_EVENT_REF = new System.Collections.Generic.List<DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFSGROUPED_ALIAS_EVENT_REF>();

          // The child parser reads the child's attributes and text. b reports whether an end tag
          // still has to be consumed here.
          obj.m_GROUPED_ALIAS_EVENT_REF.Add(DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFSGROUPED_ALIAS_EVENT_REF.FromXml(s, out bool b));
          if (b)
          {
            s.ChkBufSizeConsume(26);

            // Checks the child's 25-character end tag in the same OR-of-differences way. A
            // mismatch is reported through MissingStartTag with the child name.
            if (((*(uint*)((long)s.p + s.i * 2) - 3080252u) | (*(long*)((long)s.p + (s.i + 2) * 2) - 23925712328196167L) | (*(long*)((long)s.p + (s.i + 6) * 2) - 12666666014277712L) | (*(long*)((long)s.p + (s.i + 10) * 2) - 18296187023786049L) | (*(long*)((long)s.p + (s.i + 14) * 2) - 24207144352809043L) | (*(long*)((long)s.p + (s.i + 18) * 2) - 12666734734344261L) | (*(uint*)((long)s.p + (s.i + 22) * 2) - 4522066u) | (uint)(*(ushort*)((long)s.p + (s.i + 24) * 2) - 70)) != 0)
              s.MissingStartTag("GROUPED-ALIAS-EVENT-REF");

            s.i += 25;
            // A '>' right after the name is consumed directly. Anything else is left to
            // SkipClosingTag.
            if (*(ushort*)((long)s.p + s.i * 2) == '>')
              s.i++;
            else
              s.SkipClosingTag();
          }
        }

        // Drops spare list capacity once all children have been read.
        if (obj.m_GROUPED_ALIAS_EVENT_REF != null)
          obj.m_GROUPED_ALIAS_EVENT_REF.TrimExcess();

        // Pops the child name pushed before the loop, restoring the tag path.
        s.sp--;
        s.SkipWhiteSpace();
      }
      else
        s.SkipWhiteSpace();

      return obj;
    }

  }

}
