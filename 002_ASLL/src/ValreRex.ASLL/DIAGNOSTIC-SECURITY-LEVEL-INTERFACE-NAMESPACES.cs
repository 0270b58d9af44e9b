/*
 * Writes and reads an XML element that holds a list of SYMBOL_PROPS children. ToXml writes the
 * start tag, then each non-null item through that item's own ToXml, then the end tag and a CRLF.
 * FromXml wraps the input string in a scanner and hands off to the static reader. The reader works
 * on the scanner's shared index and element stack, and collects child elements until the next
 * element is not a SYMBOL-PROPS.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVEL_INTERFACE_NAMESPACES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_SECURITY_LEVEL_INTERFACENAMESPACES
  {
    protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
    public List<SYMBOL_PROPS> SYMBOL_PROPS
    {
      get { return m_SYMBOL_PROPS; }
      set { m_SYMBOL_PROPS = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ToXml_XmlStreamWriterOperation(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }
    internal void ToXml_XmlStreamWriterOperation(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for the tag name plus the bracket and line-break characters written just
      // below.
      uint uiSize = 5 + (uint)sTag.Length;
      sbXml.CheckStreamSpace(uiSize);
      sbXml.Write('<');
      sbXml.Write(sTag);
      sbXml.Write('>', '\r', '\n');
      // A null list produces an empty element, and null entries are skipped, so neither survives a
      // round trip as written.
      if (m_SYMBOL_PROPS != null)
        foreach (SYMBOL_PROPS dx in m_SYMBOL_PROPS)
        {
          if (dx != null)
            dx.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
        }
      sbXml.WriteEndTag(sTag);
    }
    public static DIAGNOSTIC_SECURITY_LEVEL_INTERFACENAMESPACES FromXml(string sXml)
    {
      using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "NAMESPACES", false))
      {
        bool bScanEndTag;
        return FromXmlStreamReaderOpeSymbolProps_s0(xmlStreamReader, out bScanEndTag);
      }
    }
    internal static unsafe DIAGNOSTIC_SECURITY_LEVEL_INTERFACENAMESPACES FromXmlStreamReaderOpeSymbolProps_s0(XmlStreamReader xmlStreamReader, out bool bScanEndTag)
    {
      DIAGNOSTIC_SECURITY_LEVEL_INTERFACENAMESPACES diagnostic_security_level_interfacenamespace = new DIAGNOSTIC_SECURITY_LEVEL_INTERFACENAMESPACES();
      // If FinishXmlElementStart returns false, child parsing is skipped and an empty object is
      // returned; the caller gets that result through bScanEndTag.
      bScanEndTag = true;
      if (xmlStreamReader.m_pXmlChars[xmlStreamReader.m_uiIndex] == 62)
        ++xmlStreamReader.m_uiIndex;
      else
        bScanEndTag = xmlStreamReader.FinishXmlElementStart();
      if (bScanEndTag)
      {
        // Pushes the child name onto the scanner's element stack so nested parsing can use it; it
        // is popped after the loop.
        ++xmlStreamReader.m_uiStackCount;
        xmlStreamReader.m_xmlElementName_s_pa[xmlStreamReader.m_uiStackCount] = "SYMBOL-PROPS";
        while (true)
        {
          xmlStreamReader.SkipXmlWhiteSpaces();
          xmlStreamReader.CheckStreamSpace(14U);
          ushort* pChars = xmlStreamReader.m_pXmlChars + xmlStreamReader.m_uiIndex;
          // Compares the next characters with the expected child start tag by subtracting packed
          // 64-bit constants and OR-ing the results. A nonzero result, or a name that runs past 13
          // characters, stops collection at the first element that differs or at an end tag.
          if (pChars[0] != 60 || pChars[1] != 83
            || (*(long*)(pChars + 1) - 18577679181217875L
              | *(long*)(pChars + 5) - 22518191415361615L
              | *(long*)(pChars + 9) - 23362766669545554L) != 0L
            || !xmlStreamReader.CheckElementNameEnd(13U))
            break;
          xmlStreamReader.m_uiIndex += 13U;
          // The list is created lazily, so an element with no children leaves SYMBOL_PROPS null.
          if (diagnostic_security_level_interfacenamespace.m_SYMBOL_PROPS == null)
            diagnostic_security_level_interfacenamespace.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
          bool bItemScanEndTag;
          diagnostic_security_level_interfacenamespace.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXmlStreamReaderOpeItem_s3(xmlStreamReader, out bItemScanEndTag));
          if (bItemScanEndTag)
          {
            xmlStreamReader.CheckStreamSpace(15U);
            pChars = xmlStreamReader.m_pXmlChars + xmlStreamReader.m_uiIndex;
            // Fast packed comparison against the expected closing tag; on a mismatch the slower
            // FinishXmlElementEnd path is taken instead.
            if (((long)(ulong)(*(uint*)pChars - 3080252U)
              | *(long*)(pChars + 2) - 18577679181217875L
              | *(long*)(pChars + 6) - 22518191415361615L
              | *(long*)(pChars + 10) - 23362766669545554L) != 0L)
              xmlStreamReader.FinishXmlElementEnd("SYMBOL-PROPS");
            xmlStreamReader.m_uiIndex += 14U;
            if (xmlStreamReader.m_pXmlChars[xmlStreamReader.m_uiIndex] == 62)
              ++xmlStreamReader.m_uiIndex;
            else
              xmlStreamReader.FinishXmlElementEndNotEscaped();
          }
        }
        // Drops unused list capacity once every child has been read.
        if (diagnostic_security_level_interfacenamespace.m_SYMBOL_PROPS != null)
          diagnostic_security_level_interfacenamespace.m_SYMBOL_PROPS.TrimExcess();
        xmlStreamReader.m_uiStackCount--;
        xmlStreamReader.SkipXmlWhiteSpaces();
      }
      else
        xmlStreamReader.SkipXmlWhiteSpaces();
      return diagnostic_security_level_interfacenamespace;
    }
  }
}
