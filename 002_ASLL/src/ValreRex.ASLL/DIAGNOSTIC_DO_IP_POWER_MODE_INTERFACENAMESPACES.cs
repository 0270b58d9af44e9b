/*
 * Serializes and parses an XML element whose only content is a list of child records, written and
 * read under the tag name "SYMBOL-PROPS". ToXml writes the open tag, each non-null child and the
 * end tag, then a CRLF. FromXml builds a scanner over the string and hands it to FromXml_Inner,
 * which reads children in order until something else appears. Both public entry points call
 * VToolbox.INSTANCE.require() before any other work.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACENAMESPACES;
using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACENAMESPACES
  {
    /// <summary>
    /// Access/set via/to children of "NAMESPACES", data container for attributes and sub-elements
    /// </summary>
    protected List<SYMBOL_PROPS> m_SYMBOL_PROPS = null;
    /// <summary>
    /// Access/set via/to children of "NAMESPACES", data container for attributes and sub-elements
    /// </summary>
    public List<SYMBOL_PROPS> SYMBOL_PROPS
    {
      get { return m_SYMBOL_PROPS; }
      set { m_SYMBOL_PROPS = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      }

      ToXml_Inner(sbXml, sTag);

      sbXml.Append('\r', '\n');
    }

    internal void ToXml_Inner(XmlStreamWriter sbXml, string sTag)
    {
      // Size hint for the open tag: two for the angle brackets plus tag length plus three; for a
      // 10-character tag this gives 2 + 13 = 15.
      int iLtGt = 2;
      int iTag = sTag.Length;
      int iTagEnds = iTag + 3;
      uint uBufferSums = (uint)(iLtGt + iTagEnds);

      sbXml.EnsureCapacity(uBufferSums);

      sbXml.Append('<');
      sbXml.Append(sTag);

      sbXml.Append('>', '\r', '\n');

      // A null list still writes the open and end tags with nothing between them, and null entries
      // are skipped.
      if (m_SYMBOL_PROPS != null)
      {
        foreach (SYMBOL_PROPS item in m_SYMBOL_PROPS)
        {
          if (item != null)
          {
            item.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
          }
        }
      }

      sbXml.AppendEndTag(sTag);
    }

    public static DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACENAMESPACES FromXml(string sXml)
    {
      {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      }
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "NAMESPACES", false))
      {
        bool bScanEndTag;
        // The end-tag flag is discarded, so any closing tag left after the parsed content is not
        // checked here.
        return FromXml_Inner(s, out bScanEndTag);
      }
    }

    internal unsafe static DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACENAMESPACES FromXml_Inner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACENAMESPACES objRet = new DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACENAMESPACES();

      bScanEndTag = true;

      // Reads the UTF-16 char at s.i; '>' closes the open tag directly, otherwise TrimWs_TagEnd
      // decides, and false means no body and no end tag to scan.
      if (*(ushort*)((byte*)s.pBuffer + s.i * sizeof(ushort)) == '>')
      {
        ++s.i;
      }
      else
      {
        bScanEndTag = s.TrimWs_TagEnd();
      }
      if (bScanEndTag == true)
      {
        // The stack push here is undone after the loop, so the two must stay paired.
        ++s.iStackIndex;
        s.TagNameStack[s.iStackIndex] = "SYMBOL-PROPS";

        for (; ; )
        {
          s.TrimWs();

          s.Ensure(14);
          // Each packed 64-bit read is XORed with a constant and the results ORed, so zero means
          // every compared char matched; CheckTagNameEnd then confirms the name stops after 13
          // chars.
          if (*(ushort*)((byte*)s.pBuffer + (s.i + 0) * sizeof(ushort)) == 60
          && *(ushort*)((byte*)s.pBuffer + (s.i + 1) * sizeof(ushort)) == 83
          && (*(long*)((byte*)s.pBuffer + (s.i + 1) * sizeof(ushort)) ^ 18577679181217875L
          | *(long*)((byte*)s.pBuffer + (s.i + 5) * sizeof(ushort)) ^ 22518191415361615L
          | *(long*)((byte*)s.pBuffer + (s.i + 9) * sizeof(ushort)) ^ 23362766669545554L) == 0
          && s.CheckTagNameEnd(13u))
          {
            s.i += 13;

            // Created lazily, so an element with no children keeps a null list.
            if (objRet.m_SYMBOL_PROPS == null)
            {
              objRet.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
            }

            bool bScanEndTagItem;
            objRet.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXml_Inner(s, out bScanEndTagItem));

            // When the child leaves its end tag unread, it is checked here with the same XOR
            // scheme and skipped along with its '>'.
            if (bScanEndTagItem)
            {
              s.Ensure(15);
              if (((long)(*(uint*)((byte*)s.pBuffer + (s.i + 0) * sizeof(ushort)) ^ 3080252U)
              | *(long*)((byte*)s.pBuffer + (s.i + 2) * sizeof(ushort)) ^ 18577679181217875L
              | *(long*)((byte*)s.pBuffer + (s.i + 6) * sizeof(ushort)) ^ 22518191415361615L
              | *(long*)((byte*)s.pBuffer + (s.i + 10) * sizeof(ushort)) ^ 23362766669545554L) != 0)
              {
                s.HandleInvalidEndTag("SYMBOL-PROPS");
              }

              s.i += 14;

              if (*(ushort*)((byte*)s.pBuffer + s.i * sizeof(ushort)) == '>')
              {
                ++s.i;
              }
              else
              {
                s.TrimWs_TagEnd_HandleErrors();
              }
            }
            continue;
          }
          else
          {
            // The first non-matching content ends the loop, and the caller must consume this
            // element's own end tag.
            break;
          }

        }
        if (objRet.m_SYMBOL_PROPS != null)
        {
          objRet.m_SYMBOL_PROPS.TrimExcess();
        }

        --s.iStackIndex;
        s.TrimWs();
      }
      else
      {
        s.TrimWs();
      }

      return objRet;
    }
  }
}
