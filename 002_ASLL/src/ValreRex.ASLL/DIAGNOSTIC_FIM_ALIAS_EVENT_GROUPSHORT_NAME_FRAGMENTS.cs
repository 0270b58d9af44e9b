/*
 * Reads and writes a container element whose only content is a list of SHORT_NAME_FRAGMENT
 * children. ToXml writes the start tag, delegates each non-null child with tag and type both set
 * to the same name, and writes the closing tag. FromXml finishes the container's start tag and
 * then loops over consecutive child start tags. Each child's body goes to
 * SHORT_NAME_FRAGMENT.FromXml, and this class consumes the child's end tag when the child reports
 * one. Both public entry points call VToolbox.INSTANCE.require() first.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;


using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Datenobjekt
  /// </summary>
  public partial class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Liste der Datenobjekte
    /// </summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    /// <summary>
    /// Eigenschaft zu Datenobjekt m_SHORT_NAME_FRAGMENT
    /// </summary>
    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      // Null means no fragment was read or set. The container is then written empty.
      get => m_SHORT_NAME_FRAGMENT;
      set => m_SHORT_NAME_FRAGMENT = value;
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
      // The CRLF follows the closing tag only on the public call.
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// interne Serialisierung des Objektes in eine XML Datei
    /// </summary>
    /// <param name="sbXml">der XML-Writer</param>
    /// <param name="sTag">Tag des Datenobjektes</param>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for '<', the tag, '>' and CRLF. For example, a 20-character tag gives 25 for
      // the 24 characters written.
      int iLength = 5 + sTag.Length;
      sbXml.ChkStreamBufSize((uint)iLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');

      //Liste der Datenobjekte
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT iter in m_SHORT_NAME_FRAGMENT)
        {
          // Null entries are skipped without output. Passing the same name as tag and type means
          // the child has no differing type name to mark.
          if (iter != null)
            iter.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
      sbXml.AppendClosingTag(sTag);
    }

    /// <summary>
    /// Erzeugung des Objektes aus einer XML Datei
    /// </summary>
    /// <param name="sXml">der XML-Text</param>
    /// <returns>das erzeugte Objekt</returns>
    public static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      // The scanner is disposed after parsing, and the unused end-tag flag is dropped.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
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
    internal unsafe static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // A '>' means children follow. Otherwise SkipProcessingTag moves past the rest of the tag
      // and sets the flag.
      if (*(ushort*)((long)s.p + s.i * 2) == '>')
        s.i++;
      else
        bScanEndTag = s.SkipProcessingTag();

      if (bScanEndTag)
      {
        // Pushes the child name onto the scanner's tag path. The sp-- after the loop pops it
        // again.
        s.TagPath[++s.sp] = "SHORT-NAME-FRAGMENT";
        for (; ; )
        {
          s.SkipWhiteSpace();
          // Requests 21 characters: the '<', 19 name characters, and the one checked by
          // IsEndOfTagName.
          s.ChkBufSizeConsume(21);

          // OR-ed differences against constants check 19 characters after '<' in one zero test.
          // IsEndOfTagName(20) rejects longer names with the same prefix, and anything else ends
          // the loop.
          if (*(ushort*)((long)s.p + s.i * 2) != '<' || *(ushort*)((long)s.p + (s.i + 1) * 2) != 'S' || ((*(long*)((long)s.p + (s.i + 1) * 2) - 23081287397408851L) | (*(long*)((long)s.p + (s.i + 5) * 2) - 18296208496590932L) | (*(long*)((long)s.p + (s.i + 9) * 2) - 19703441647796301L) | (*(long*)((long)s.p + (s.i + 13) * 2) - 21673878153658450L) | (*(uint*)((long)s.p + (s.i + 17) * 2) - 5111877u) | (uint)(*(ushort*)((long)s.p + (s.i + 19) * 2) - 84)) != 0 || !s.IsEndOfTagName(20))
            break;
          s.i += 20;

          // Created lazily, so a container with no fragments yields a null list.
          if (obj.m_SHORT_NAME_FRAGMENT == null)
            obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();

          // b reports whether the fragment's end tag still has to be consumed here.
          obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool b));
          if (b)
          {
            s.ChkBufSizeConsume(22);

            // Checks the 21-character end tag in the same way. A mismatch is reported through
            // MissingStartTag.
            if (((*(uint*)((long)s.p + s.i * 2) - 3080252u) | (*(long*)((long)s.p + (s.i + 2) * 2) - 23081287397408851L) | (*(long*)((long)s.p + (s.i + 6) * 2) - 18296208496590932L) | (*(long*)((long)s.p + (s.i + 10) * 2) - 19703441647796301L) | (*(long*)((long)s.p + (s.i + 14) * 2) - 21673878153658450L) | (*(uint*)((long)s.p + (s.i + 18) * 2) - 5111877u) | (uint)(*(ushort*)((long)s.p + (s.i + 20) * 2) - 84)) != 0)
              s.MissingStartTag("SHORT-NAME-FRAGMENT");

            s.i += 21;
            if (*(ushort*)((long)s.p + s.i * 2) == '>')
              s.i++;
            else
              s.SkipClosingTag();
          }
        }

        // Drops spare capacity after the last fragment.
        if (obj.m_SHORT_NAME_FRAGMENT != null)
          obj.m_SHORT_NAME_FRAGMENT.TrimExcess();

        // Restores the tag path pushed before the loop.
        s.sp--;
        s.SkipWhiteSpace();
      }
      else
        s.SkipWhiteSpace();

      return obj;
    }

  }

}
